namespace com
{
    namespace PelviLio
    {
        namespace iDasProtocol
        {
            using Ice;
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasSDKInterface_SDKOTAUpdate : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasSDKInterface_SDKErrorCallback : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasSDKInterface_SDKStartVideo : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasSDKInterface_SDKStopVideo : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasAlarmReport : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasCommonParameterTras : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasRegistSDKInterface : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasRegistSDKInterfaceNat : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasHeartbeatRegist : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasGetSiteInfoBySiteName : Ice.AMICallbackBase
            {
                public abstract void ice_response(com.PelviLio.iDasDataType.iDasSiteInfo ret__);
                public void response__(com.PelviLio.iDasDataType.iDasSiteInfo ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasGetSiteInfoByType : Ice.AMICallbackBase
            {
                public abstract void ice_response(com.PelviLio.iDasDataType.iDasSiteInfo ret__);
                public void response__(com.PelviLio.iDasDataType.iDasSiteInfo ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasGetDeviceInfoBySite : Ice.AMICallbackBase
            {
                public abstract void ice_response(com.PelviLio.iDasDataType.iDasDeviceInfo[] ret__);
                public void response__(com.PelviLio.iDasDataType.iDasDeviceInfo[] ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasGetOnlineDeviceInfo : Ice.AMICallbackBase
            {
                public abstract void ice_response(com.PelviLio.iDasDataType.iDasDeviceInfo[] ret__);
                public void response__(com.PelviLio.iDasDataType.iDasDeviceInfo[] ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDeviceRegist : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDirectTalkCallResponse : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasGPSUpdate : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDeviceUpdate : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasChannelUpdate : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDeviceStatue : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDeviceGroupCall : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDeviceSingleCall : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasRequestDeviceGPS : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasUnLockChannel : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasLockChannel : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasSetDeviceChannel : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasKillDevice : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasRevivalDevice : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasListenChannel : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasListenDevice : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasSendMessage : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDeviceSingleCallResponse : Ice.AMICallbackBase
            {
                public abstract void ice_response();
                public void response__()
                {
                    this.ice_response();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDirectTalkCallRequest : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasVoiceFileUploadRequest : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasVoiceRecordRequest : Ice.AMICallbackBase
            {
                public abstract void ice_response(com.PelviLio.iDasDataType.iDasVoiceRecord[] ret__);
                public void response__(com.PelviLio.iDasDataType.iDasVoiceRecord[] ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasPlayVoiceRecord : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasStopVoiceRecord : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasRequestDynamicGroup : Ice.AMICallbackBase
            {
                public abstract void ice_response(int ret__);
                public void response__(int ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasRemoveDynamicGroup : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasGetOTAUpdateInfo : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__, com.PelviLio.iDasDataType.ClientUpdateInfo Info);
                public void response__(bool ret__, com.PelviLio.iDasDataType.ClientUpdateInfo Info)
                {
                    this.ice_response(ret__, Info);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasGetDirectTalkItemList : Ice.AMICallbackBase
            {
                public abstract void ice_response(com.PelviLio.iDasDataType.iDasDirectTalkSession[] ret__);
                public void response__(com.PelviLio.iDasDataType.iDasDirectTalkSession[] ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasStartVideo : Ice.AMICallbackBase
            {
                public abstract void ice_response(string ret__);
                public void response__(string ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasStopVideo : Ice.AMICallbackBase
            {
                public abstract void ice_response(bool ret__);
                public void response__(bool ret__)
                {
                    this.ice_response(ret__);
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            [System.Runtime.InteropServices.ComVisible(false)]
            public abstract class AMI_iDasServer_iDasDeviceTrackorbit : Ice.AMICallbackBase
            {
                public abstract void ice_response(com.PelviLio.iDasDataType.iDasGPSInfo[] ret__);
                public void response__(com.PelviLio.iDasDataType.iDasGPSInfo[] ret__)
                {
                    this.ice_response(ret__);
                }
            }
        }
    }
}
