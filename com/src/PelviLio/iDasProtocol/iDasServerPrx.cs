namespace com
{
    namespace PelviLio
    {
        namespace iDasProtocol
        {
            using System.Collections.Generic;

            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            public interface iDasServerPrx : Ice.ObjectPrx
            {
                bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo);
                bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceLogin> begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceLogin> begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasDeviceLogin(out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, Ice.AsyncResult r__);

                bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter);
                bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasAlarmReport> begin_iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter);
                Ice.AsyncResult<Callback_iDasServer_iDasAlarmReport> begin_iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasAlarmReport(Ice.AsyncResult r__);
                
                bool iDasAlarmReport_async(AMI_iDasServer_iDasAlarmReport cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter);
                bool iDasAlarmReport_async(AMI_iDasServer_iDasAlarmReport cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, Dictionary<string, string> ctx__);

                bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter);
                bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasCommonParameterTras> begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter);
                Ice.AsyncResult<Callback_iDasServer_iDasCommonParameterTras> begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasCommonParameterTras(Ice.AsyncResult r__);

                bool iDasCommonParameterTras_async(AMI_iDasServer_iDasCommonParameterTras cb__, string ClientGuid, string CommandType, string Parameter);
                bool iDasCommonParameterTras_async(AMI_iDasServer_iDasCommonParameterTras cb__, string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__);

                void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback);
                void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterface> begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback);
                Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterface> begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasRegistSDKInterface(Ice.AsyncResult r__);

                bool iDasRegistSDKInterface_async(AMI_iDasServer_iDasRegistSDKInterface cb__, string ClientGuid, iDasSDKInterfacePrx Callback);
                bool iDasRegistSDKInterface_async(AMI_iDasServer_iDasRegistSDKInterface cb__, string ClientGuid, iDasSDKInterfacePrx Callback, Dictionary<string, string> ctx__);

                void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID);
                void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterfaceNat> begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID);
                Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterfaceNat> begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasRegistSDKInterfaceNat(Ice.AsyncResult r__);

                bool iDasRegistSDKInterfaceNat_async(AMI_iDasServer_iDasRegistSDKInterfaceNat cb__, string ClientGuid, Ice.Identity identID);
                bool iDasRegistSDKInterfaceNat_async(AMI_iDasServer_iDasRegistSDKInterfaceNat cb__, string ClientGuid, Ice.Identity identID, Dictionary<string, string> ctx__);

                void iDasHeartbeatRegist(string ClientGuid);
                void iDasHeartbeatRegist(string ClientGuid, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasHeartbeatRegist> begin_iDasHeartbeatRegist(string ClientGuid);
                Ice.AsyncResult<Callback_iDasServer_iDasHeartbeatRegist> begin_iDasHeartbeatRegist(string ClientGuid, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasHeartbeatRegist(string ClientGuid, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasHeartbeatRegist(string ClientGuid, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasHeartbeatRegist(Ice.AsyncResult r__);

                bool iDasHeartbeatRegist_async(AMI_iDasServer_iDasHeartbeatRegist cb__, string ClientGuid);
                bool iDasHeartbeatRegist_async(AMI_iDasServer_iDasHeartbeatRegist cb__, string ClientGuid, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName);
                com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfoBySiteName> begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName);
                Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfoBySiteName> begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasSiteInfo end_iDasGetSiteInfoBySiteName(Ice.AsyncResult r__);

                bool iDasGetSiteInfoBySiteName_async(AMI_iDasServer_iDasGetSiteInfoBySiteName cb__, string ClientGuid, string SiteName);
                bool iDasGetSiteInfoBySiteName_async(AMI_iDasServer_iDasGetSiteInfoBySiteName cb__, string ClientGuid, string SiteName, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType);
                com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfoByType> begin_iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType);
                Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfoByType> begin_iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasSiteInfo end_iDasGetSiteInfoByType(Ice.AsyncResult r__);

                bool iDasGetSiteInfoByType_async(AMI_iDasServer_iDasGetSiteInfoByType cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType);
                bool iDasGetSiteInfoByType_async(AMI_iDasServer_iDasGetSiteInfoByType cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify);
                com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetChannelInfoBySiteName> begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify);
                Ice.AsyncResult<Callback_iDasServer_iDasGetChannelInfoBySiteName> begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasChannelInfo[] end_iDasGetChannelInfoBySiteName(out string Serververify, Ice.AsyncResult r__);

                bool iDasGetChannelInfoBySiteName_async(AMI_iDasServer_iDasGetChannelInfoBySiteName cb__, string ClientGuid, string SiteName, string Localverify);
                bool iDasGetChannelInfoBySiteName_async(AMI_iDasServer_iDasGetChannelInfoBySiteName cb__, string ClientGuid, string SiteName, string Localverify, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify);
                com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfo> begin_iDasGetDeviceInfo(string ClientGuid, string Localverify);
                Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfo> begin_iDasGetDeviceInfo(string ClientGuid, string Localverify, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetDeviceInfo(string ClientGuid, string Localverify, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetDeviceInfo(string ClientGuid, string Localverify, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasDeviceInfo[] end_iDasGetDeviceInfo(out string Serververify, Ice.AsyncResult r__);

                bool iDasGetDeviceInfo_async(AMI_iDasServer_iDasGetDeviceInfo cb__, string ClientGuid, string Localverify);
                bool iDasGetDeviceInfo_async(AMI_iDasServer_iDasGetDeviceInfo cb__, string ClientGuid, string Localverify, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify);
                com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfo> begin_iDasGetSiteInfo(string ClientGuid, string Localverify);
                Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfo> begin_iDasGetSiteInfo(string ClientGuid, string Localverify, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetSiteInfo(string ClientGuid, string Localverify, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetSiteInfo(string ClientGuid, string Localverify, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasSiteInfo[] end_iDasGetSiteInfo(out string Serververify, Ice.AsyncResult r__);

                bool iDasGetSiteInfo_async(AMI_iDasServer_iDasGetSiteInfo cb__, string ClientGuid, string Localverify);
                bool iDasGetSiteInfo_async(AMI_iDasServer_iDasGetSiteInfo cb__, string ClientGuid, string Localverify, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName);
                com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfoBySite> begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName);
                Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfoBySite> begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasDeviceInfo[] end_iDasGetDeviceInfoBySite(Ice.AsyncResult r__);

                bool iDasGetDeviceInfoBySite_async(AMI_iDasServer_iDasGetDeviceInfoBySite cb__, string ClientGuid, string SiteName);
                bool iDasGetDeviceInfoBySite_async(AMI_iDasServer_iDasGetDeviceInfoBySite cb__, string ClientGuid, string SiteName, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid);
                com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetOnlineDeviceInfo> begin_iDasGetOnlineDeviceInfo(string ClientGuid);
                Ice.AsyncResult<Callback_iDasServer_iDasGetOnlineDeviceInfo> begin_iDasGetOnlineDeviceInfo(string ClientGuid, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetOnlineDeviceInfo(string ClientGuid, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetOnlineDeviceInfo(string ClientGuid, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasDeviceInfo[] end_iDasGetOnlineDeviceInfo(Ice.AsyncResult r__);

                bool iDasGetOnlineDeviceInfo_async(AMI_iDasServer_iDasGetOnlineDeviceInfo cb__, string ClientGuid);
                bool iDasGetOnlineDeviceInfo_async(AMI_iDasServer_iDasGetOnlineDeviceInfo cb__, string ClientGuid, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify);
                com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfo> begin_iDasGetGroupInfo(string ClientGuid, string Localverify);
                Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfo> begin_iDasGetGroupInfo(string ClientGuid, string Localverify, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetGroupInfo(string ClientGuid, string Localverify, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetGroupInfo(string ClientGuid, string Localverify, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasGroupInfo[] end_iDasGetGroupInfo(out string Serververify, Ice.AsyncResult r__);

                bool iDasGetGroupInfo_async(AMI_iDasServer_iDasGetGroupInfo cb__, string ClientGuid, string Localverify);
                bool iDasGetGroupInfo_async(AMI_iDasServer_iDasGetGroupInfo cb__, string ClientGuid, string Localverify, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID);
                com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByGroupID> begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID);
                Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByGroupID> begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasGroupInfo end_iDasGetGroupInfoByGroupID(Ice.AsyncResult r__);

                com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify);
                com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByDepartID> begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID);
                Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByDepartID> begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasGroupInfo[] end_iDasGetGroupInfoByDepartID(out string Serververify, Ice.AsyncResult r__);

                bool iDasGetGroupInfoByDepartID_async(AMI_iDasServer_iDasGetGroupInfoByDepartID cb__, string ClientGuid, string Localverify, int DepartID);
                bool iDasGetGroupInfoByDepartID_async(AMI_iDasServer_iDasGetGroupInfoByDepartID cb__, string ClientGuid, string Localverify, int DepartID, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify);
                com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetDepartment> begin_iDasGetDepartment(string ClientGuid, string Localverify);
                Ice.AsyncResult<Callback_iDasServer_iDasGetDepartment> begin_iDasGetDepartment(string ClientGuid, string Localverify, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetDepartment(string ClientGuid, string Localverify, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetDepartment(string ClientGuid, string Localverify, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasDepartment[] end_iDasGetDepartment(out string Serververify, Ice.AsyncResult r__);

                bool iDasGetDepartment_async(AMI_iDasServer_iDasGetDepartment cb__, string ClientGuid, string Localverify);
                bool iDasGetDepartment_async(AMI_iDasServer_iDasGetDepartment cb__, string ClientGuid, string Localverify, Dictionary<string, string> ctx__);

                bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator);
                bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceRegist> begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceRegist> begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasDeviceRegist(Ice.AsyncResult r__);

                bool iDasDeviceRegist_async(AMI_iDasServer_iDasDeviceRegist cb__, string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator);
                bool iDasDeviceRegist_async(AMI_iDasServer_iDasDeviceRegist cb__, string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, Dictionary<string, string> ctx__);

                bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID);
                bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallResponse> begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID);
                Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallResponse> begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasDirectTalkCallResponse(Ice.AsyncResult r__);

                bool iDasDirectTalkCallResponse_async(AMI_iDasServer_iDasDirectTalkCallResponse cb__, string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID);
                bool iDasDirectTalkCallResponse_async(AMI_iDasServer_iDasDirectTalkCallResponse cb__, string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> ctx__);

                void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo);
                void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGPSUpdate> begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo);
                Ice.AsyncResult<Callback_iDasServer_iDasGPSUpdate> begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasGPSUpdate(Ice.AsyncResult r__);

                bool iDasGPSUpdate_async(AMI_iDasServer_iDasGPSUpdate cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo);
                bool iDasGPSUpdate_async(AMI_iDasServer_iDasGPSUpdate cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, Dictionary<string, string> ctx__);

                void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo);
                void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceUpdate> begin_iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceUpdate> begin_iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasDeviceUpdate(Ice.AsyncResult r__);

                bool iDasDeviceUpdate_async(AMI_iDasServer_iDasDeviceUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo);
                bool iDasDeviceUpdate_async(AMI_iDasServer_iDasDeviceUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> ctx__);

                void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo);
                void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasChannelUpdate> begin_iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo);
                Ice.AsyncResult<Callback_iDasServer_iDasChannelUpdate> begin_iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasChannelUpdate(Ice.AsyncResult r__);

                bool iDasChannelUpdate_async(AMI_iDasServer_iDasChannelUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo);
                bool iDasChannelUpdate_async(AMI_iDasServer_iDasChannelUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> ctx__);

                void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue);
                void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceStatue> begin_iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceStatue> begin_iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasDeviceStatue(Ice.AsyncResult r__);

                bool iDasDeviceStatue_async(AMI_iDasServer_iDasDeviceStatue cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue);
                bool iDasDeviceStatue_async(AMI_iDasServer_iDasDeviceStatue cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> ctx__);

                void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator);
                void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceGroupCall> begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceGroupCall> begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasDeviceGroupCall(Ice.AsyncResult r__);

                bool iDasDeviceGroupCall_async(AMI_iDasServer_iDasDeviceGroupCall cb__, string ClientGuid, int GroupID, int fromRepeator);
                bool iDasDeviceGroupCall_async(AMI_iDasServer_iDasDeviceGroupCall cb__, string ClientGuid, int GroupID, int fromRepeator, Dictionary<string, string> ctx__);

                bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte);
                bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceSingleCall> begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceSingleCall> begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasDeviceSingleCall(Ice.AsyncResult r__);

                bool iDasDeviceSingleCall_async(AMI_iDasServer_iDasDeviceSingleCall cb__, string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte);
                bool iDasDeviceSingleCall_async(AMI_iDasServer_iDasDeviceSingleCall cb__, string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__);

                bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length);
                bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasRequestDeviceGPS> begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length);
                Ice.AsyncResult<Callback_iDasServer_iDasRequestDeviceGPS> begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasRequestDeviceGPS(Ice.AsyncResult r__);

                bool iDasRequestDeviceGPS_async(AMI_iDasServer_iDasRequestDeviceGPS cb__, string ClientGuid, int[] DeviceID, string SiteName, int Length);
                bool iDasRequestDeviceGPS_async(AMI_iDasServer_iDasRequestDeviceGPS cb__, string ClientGuid, int[] DeviceID, string SiteName, int Length, Dictionary<string, string> ctx__);

                bool iDasUnLockChannel(string ClientGuid, int ChannelID);
                bool iDasUnLockChannel(string ClientGuid, int ChannelID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasUnLockChannel> begin_iDasUnLockChannel(string ClientGuid, int ChannelID);
                Ice.AsyncResult<Callback_iDasServer_iDasUnLockChannel> begin_iDasUnLockChannel(string ClientGuid, int ChannelID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasUnLockChannel(string ClientGuid, int ChannelID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasUnLockChannel(string ClientGuid, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasUnLockChannel(Ice.AsyncResult r__);

                bool iDasUnLockChannel_async(AMI_iDasServer_iDasUnLockChannel cb__, string ClientGuid, int ChannelID);
                bool iDasUnLockChannel_async(AMI_iDasServer_iDasUnLockChannel cb__, string ClientGuid, int ChannelID, Dictionary<string, string> ctx__);

                bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID);
                bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasLockChannel> begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID);
                Ice.AsyncResult<Callback_iDasServer_iDasLockChannel> begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasLockChannel(Ice.AsyncResult r__);

                bool iDasLockChannel_async(AMI_iDasServer_iDasLockChannel cb__, string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID);
                bool iDasLockChannel_async(AMI_iDasServer_iDasLockChannel cb__, string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> ctx__);

                bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum);
                bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasSetDeviceChannel> begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum);
                Ice.AsyncResult<Callback_iDasServer_iDasSetDeviceChannel> begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasSetDeviceChannel(Ice.AsyncResult r__);

                bool iDasSetDeviceChannel_async(AMI_iDasServer_iDasSetDeviceChannel cb__, string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum);
                bool iDasSetDeviceChannel_async(AMI_iDasServer_iDasSetDeviceChannel cb__, string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__);

                bool iDasKillDevice(string ClientGuid, int DeviceID);
                bool iDasKillDevice(string ClientGuid, int DeviceID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasKillDevice> begin_iDasKillDevice(string ClientGuid, int DeviceID);
                Ice.AsyncResult<Callback_iDasServer_iDasKillDevice> begin_iDasKillDevice(string ClientGuid, int DeviceID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasKillDevice(string ClientGuid, int DeviceID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasKillDevice(string ClientGuid, int DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasKillDevice(Ice.AsyncResult r__);

                bool iDasKillDevice_async(AMI_iDasServer_iDasKillDevice cb__, string ClientGuid, int DeviceID);
                bool iDasKillDevice_async(AMI_iDasServer_iDasKillDevice cb__, string ClientGuid, int DeviceID, Dictionary<string, string> ctx__);

                bool iDasRevivalDevice(string ClientGuid, int DeviceID);
                bool iDasRevivalDevice(string ClientGuid, int DeviceID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasRevivalDevice> begin_iDasRevivalDevice(string ClientGuid, int DeviceID);
                Ice.AsyncResult<Callback_iDasServer_iDasRevivalDevice> begin_iDasRevivalDevice(string ClientGuid, int DeviceID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasRevivalDevice(string ClientGuid, int DeviceID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasRevivalDevice(string ClientGuid, int DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasRevivalDevice(Ice.AsyncResult r__);

                bool iDasRevivalDevice_async(AMI_iDasServer_iDasRevivalDevice cb__, string ClientGuid, int DeviceID);
                bool iDasRevivalDevice_async(AMI_iDasServer_iDasRevivalDevice cb__, string ClientGuid, int DeviceID, Dictionary<string, string> ctx__);

                bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName);
                bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasListenChannel> begin_iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName);
                Ice.AsyncResult<Callback_iDasServer_iDasListenChannel> begin_iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasListenChannel(Ice.AsyncResult r__);

                bool iDasListenChannel_async(AMI_iDasServer_iDasListenChannel cb__, string ClientGuid, int ChannelID, int ListenTime, string SiteName);
                bool iDasListenChannel_async(AMI_iDasServer_iDasListenChannel cb__, string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> ctx__);

                bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID);
                bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasListenDevice> begin_iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID);
                Ice.AsyncResult<Callback_iDasServer_iDasListenDevice> begin_iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasListenDevice(Ice.AsyncResult r__);

                bool iDasListenDevice_async(AMI_iDasServer_iDasListenDevice cb__, string ClientGuid, int DeviceID, int ListenTime, int ChannelID);
                bool iDasListenDevice_async(AMI_iDasServer_iDasListenDevice cb__, string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> ctx__);

                bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length);
                bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasSendMessage> begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length);
                Ice.AsyncResult<Callback_iDasServer_iDasSendMessage> begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasSendMessage(Ice.AsyncResult r__);

                bool iDasSendMessage_async(AMI_iDasServer_iDasSendMessage cb__, string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length);
                bool iDasSendMessage_async(AMI_iDasServer_iDasSendMessage cb__, string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Dictionary<string, string> ctx__);

                void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator);
                void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceSingleCallResponse> begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceSingleCallResponse> begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                void end_iDasDeviceSingleCallResponse(Ice.AsyncResult r__);

                bool iDasDeviceSingleCallResponse_async(AMI_iDasServer_iDasDeviceSingleCallResponse cb__, string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator);
                bool iDasDeviceSingleCallResponse_async(AMI_iDasServer_iDasDeviceSingleCallResponse cb__, string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> ctx__);

                bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex);
                bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallRequest> begin_iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex);
                Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallRequest> begin_iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasDirectTalkCallRequest(Ice.AsyncResult r__);

                bool iDasDirectTalkCallRequest_async(AMI_iDasServer_iDasDirectTalkCallRequest cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex);
                bool iDasDirectTalkCallRequest_async(AMI_iDasServer_iDasDirectTalkCallRequest cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Dictionary<string, string> ctx__);

                bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime);
                bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasVoiceFileUploadRequest> begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime);
                Ice.AsyncResult<Callback_iDasServer_iDasVoiceFileUploadRequest> begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasVoiceFileUploadRequest(Ice.AsyncResult r__);

                bool iDasVoiceFileUploadRequest_async(AMI_iDasServer_iDasVoiceFileUploadRequest cb__, string ClientGuid, string FileName, int CallID, int CallerID, string CallTime);
                bool iDasVoiceFileUploadRequest_async(AMI_iDasServer_iDasVoiceFileUploadRequest cb__, string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType);
                com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasVoiceRecordRequest> begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType);
                Ice.AsyncResult<Callback_iDasServer_iDasVoiceRecordRequest> begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasVoiceRecord[] end_iDasVoiceRecordRequest(Ice.AsyncResult r__);

                bool iDasVoiceRecordRequest_async(AMI_iDasServer_iDasVoiceRecordRequest cb__, string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType);
                bool iDasVoiceRecordRequest_async(AMI_iDasServer_iDasVoiceRecordRequest cb__, string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Dictionary<string, string> ctx__);

                bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID);
                bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasPlayVoiceRecord> begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID);
                Ice.AsyncResult<Callback_iDasServer_iDasPlayVoiceRecord> begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasPlayVoiceRecord(Ice.AsyncResult r__);

                bool iDasPlayVoiceRecord_async(AMI_iDasServer_iDasPlayVoiceRecord cb__, string ClientGuid, int VoiceRecID);
                bool iDasPlayVoiceRecord_async(AMI_iDasServer_iDasPlayVoiceRecord cb__, string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__);

                bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID);
                bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasStopVoiceRecord> begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID);
                Ice.AsyncResult<Callback_iDasServer_iDasStopVoiceRecord> begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasStopVoiceRecord(Ice.AsyncResult r__);

                bool iDasStopVoiceRecord_async(AMI_iDasServer_iDasStopVoiceRecord cb__, string ClientGuid, int VoiceRecID);
                bool iDasStopVoiceRecord_async(AMI_iDasServer_iDasStopVoiceRecord cb__, string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__);

                int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency);
                int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasRequestDynamicGroup> begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency);
                Ice.AsyncResult<Callback_iDasServer_iDasRequestDynamicGroup> begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                int end_iDasRequestDynamicGroup(Ice.AsyncResult r__);

                bool iDasRequestDynamicGroup_async(AMI_iDasServer_iDasRequestDynamicGroup cb__, string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency);
                bool iDasRequestDynamicGroup_async(AMI_iDasServer_iDasRequestDynamicGroup cb__, string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__);

                bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID);
                bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasRemoveDynamicGroup> begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID);
                Ice.AsyncResult<Callback_iDasServer_iDasRemoveDynamicGroup> begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasRemoveDynamicGroup(Ice.AsyncResult r__);

                bool iDasRemoveDynamicGroup_async(AMI_iDasServer_iDasRemoveDynamicGroup cb__, string ClientGuid, int GroupID);
                bool iDasRemoveDynamicGroup_async(AMI_iDasServer_iDasRemoveDynamicGroup cb__, string ClientGuid, int GroupID, Dictionary<string, string> ctx__);

                bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info);
                bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetOTAUpdateInfo> begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion);
                Ice.AsyncResult<Callback_iDasServer_iDasGetOTAUpdateInfo> begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasGetOTAUpdateInfo(out com.PelviLio.iDasDataType.ClientUpdateInfo Info, Ice.AsyncResult r__);

                bool iDasGetOTAUpdateInfo_async(AMI_iDasServer_iDasGetOTAUpdateInfo cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion);
                bool iDasGetOTAUpdateInfo_async(AMI_iDasServer_iDasGetOTAUpdateInfo cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName);
                com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetDirectTalkItemList> begin_iDasGetDirectTalkItemList(string SiteName);
                Ice.AsyncResult<Callback_iDasServer_iDasGetDirectTalkItemList> begin_iDasGetDirectTalkItemList(string SiteName, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetDirectTalkItemList(string SiteName, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetDirectTalkItemList(string SiteName, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasDirectTalkSession[] end_iDasGetDirectTalkItemList(Ice.AsyncResult r__);

                bool iDasGetDirectTalkItemList_async(AMI_iDasServer_iDasGetDirectTalkItemList cb__, string SiteName);
                bool iDasGetDirectTalkItemList_async(AMI_iDasServer_iDasGetDirectTalkItemList cb__, string SiteName, Dictionary<string, string> ctx__);

                string iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting);
                string iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasStartVideo> begin_iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting);
                Ice.AsyncResult<Callback_iDasServer_iDasStartVideo> begin_iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                string end_iDasStartVideo(Ice.AsyncResult r__);

                bool iDasStartVideo_async(AMI_iDasServer_iDasStartVideo cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting);
                bool iDasStartVideo_async(AMI_iDasServer_iDasStartVideo cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Dictionary<string, string> ctx__);

                bool iDasStopVideo(string ClientGuid, string VideoSession);
                bool iDasStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasStopVideo> begin_iDasStopVideo(string ClientGuid, string VideoSession);
                Ice.AsyncResult<Callback_iDasServer_iDasStopVideo> begin_iDasStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasStopVideo(string ClientGuid, string VideoSession, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                bool end_iDasStopVideo(Ice.AsyncResult r__);

                bool iDasStopVideo_async(AMI_iDasServer_iDasStopVideo cb__, string ClientGuid, string VideoSession);
                bool iDasStopVideo_async(AMI_iDasServer_iDasStopVideo cb__, string ClientGuid, string VideoSession, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate);
                com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceTrackorbit> begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate);
                Ice.AsyncResult<Callback_iDasServer_iDasDeviceTrackorbit> begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasGPSInfo[] end_iDasDeviceTrackorbit(Ice.AsyncResult r__);

                bool iDasDeviceTrackorbit_async(AMI_iDasServer_iDasDeviceTrackorbit cb__, string ClientGuid, int DeviceID, string begindate, string enddate);
                bool iDasDeviceTrackorbit_async(AMI_iDasServer_iDasDeviceTrackorbit cb__, string ClientGuid, int DeviceID, string begindate, string enddate, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper();
                com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper(Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetCallIdMapper> begin_iDasGetCallIdMapper();
                Ice.AsyncResult<Callback_iDasServer_iDasGetCallIdMapper> begin_iDasGetCallIdMapper(Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetCallIdMapper(Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetCallIdMapper(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasUserIDMapper[] end_iDasGetCallIdMapper(Ice.AsyncResult r__);

                bool iDasGetCallIdMapper_async(AMI_iDasServer_iDasGetCallIdMapper cb__);
                bool iDasGetCallIdMapper_async(AMI_iDasServer_iDasGetCallIdMapper cb__, Dictionary<string, string> ctx__);

                com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList();
                com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList(Dictionary<string, string> context__);
                Ice.AsyncResult<Callback_iDasServer_iDasGetFrequencyList> begin_iDasGetFrequencyList();
                Ice.AsyncResult<Callback_iDasServer_iDasGetFrequencyList> begin_iDasGetFrequencyList(Dictionary<string, string> ctx__);
                Ice.AsyncResult begin_iDasGetFrequencyList(Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_iDasGetFrequencyList(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
                com.PelviLio.iDasDataType.iDasFreqInfo[] end_iDasGetFrequencyList(Ice.AsyncResult r__);

                bool iDasGetFrequencyList_async(AMI_iDasServer_iDasGetFrequencyList cb__);
                bool iDasGetFrequencyList_async(AMI_iDasServer_iDasGetFrequencyList cb__, Dictionary<string, string> ctx__);
            }
        }
    }
}
