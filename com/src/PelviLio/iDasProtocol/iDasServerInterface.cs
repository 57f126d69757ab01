using System;
using Ice;
using com.PelviLio.iDasDataType;

namespace com.PelviLio.iDasProtocol
{
    /// <summary>
    /// 定位轨迹回调
    /// </summary>
    /// <param name="ret__">定位轨迹数组</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDeviceTrackorbit(iDasGPSInfo[] ret__);

    /// <summary>
    ///获取UserId映射表回调
    /// </summary>
    /// <param name="ret__">返回UserId映射表数组</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetCallIdMapper(iDasUserIDMapper[] ret__);

    /// <summary>
    ///直通呼叫响应回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDirectTalkCallResponse(bool ret__);
    /// <summary>
    ///呼叫直通列表请求回调
    /// </summary>
    /// <param name="ret__">呼叫直通列表</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetDirectTalkItemList(iDasDirectTalkSession[] ret__);
    /// <summary>
    /// 请求IDAS设备直通呼叫回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDirectTalkCallRequest(bool ret__);

    /// <summary>
    ///GPS信息更新回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGPSUpdate();

    /// <summary>
    /// 设备组呼回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDeviceGroupCall();

    /// <summary>
    /// 远程设置参数回调
    /// </summary>
    /// <param name="ret__">true 设置成功， false 设置失败</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasCommonParameterTras(bool ret__);

    /// <summary>
    /// 通道更新回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasChannelUpdate();

    /// <summary>
    /// 注册SDK接口回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasRegistSDKInterface();

    /// <summary>
    /// 获取平台当前频率列表
    /// </summary>
    /// <param name="ret__">平台中配置的频点列表</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetFrequencyList(iDasFreqInfo[] ret__);

    /// <summary>
    /// 注册SDK接口(NAT)回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasRegistSDKInterfaceNat();

    /// <summary>
    /// 设备更新回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDeviceUpdate();

    /// <summary>
    /// 获取设备信息
    /// </summary>
    /// <param name="ret__">设备信息列表</param>
    /// <param name="Serververify">服务器验证码</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetDeviceInfo(iDasDeviceInfo[] ret__, String Serververify);

    /// <summary>
    /// 获取OTA升级信息
    /// </summary>
    /// <param name="ret__">获取结果</param>
    /// <param name="Info">OTA升级信息 </param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetOTAUpdateInfo(bool ret__, ClientUpdateInfo Info);

    /// <summary>
    /// 设备状态更新
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDeviceStatue();

    /// <summary>
    /// 根据站点获取设备信息
    /// </summary>
    /// <param name="ret__">设备信息列表</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetDeviceInfoBySite(iDasDeviceInfo[] ret__);

    /// <summary>
    /// 获取组信息
    /// </summary>
    /// <param name="ret__">组信息列表</param>
    /// <param name="Serververify">服务器验证码</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetGroupInfo(iDasGroupInfo[] ret__, String Serververify);

    /// <summary>
    /// 解除通道锁定回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasUnLockChannel(bool ret__);

    /// <summary>
    /// 获取站点信息回调
    /// </summary> 
    /// <param name="ret__">站点信息列表</param>
    /// <param name="Serververify">服务器验证码</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetSiteInfo(iDasSiteInfo[] ret__, String Serververify);

    /// <summary>
    /// 心跳登录回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasHeartbeatRegist();

    /// <summary>
    /// 设备单呼请求回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDeviceSingleCall(bool ret__);

    /// <summary>
    /// 告警上报回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasAlarmReport(bool ret__);

    /// <summary>
    /// 更换通道回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasSetDeviceChannel(bool ret__);

    /// <summary>
    /// 激活设备回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasRevivalDevice(bool ret__);

    /// <summary>
    /// 请求设备GPS回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasRequestDeviceGPS(bool ret__);

    /// <summary>
    /// 设备登录回调
    /// </summary>
    /// <param name="ret__">登录结果</param>
    /// <param name="NetworkInfo">网络配置信息</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDeviceLogin(bool ret__, iDasSiteNetWorkInfo NetworkInfo);

    /// <summary>
    /// 设备注册回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDeviceRegist(bool ret__);

    /// <summary>
    /// 根据站点名获取站点信息回调
    /// </summary>
    /// <param name="ret__">站点信息</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetSiteInfoBySiteName(iDasSiteInfo ret__);

    /// <summary>
    /// 获取部门回调
    /// </summary>
    /// <param name="ret__">部门列表</param>
    /// <param name="Serververify">服务器验证号</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetDepartment(iDasDepartment[] ret__, String Serververify);

    /// <summary>
    /// 获取在线设备列表回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetOnlineDeviceInfo(iDasDeviceInfo[] ret__);


    /// <summary>
    /// 监听通道回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasListenChannel(bool ret__);

    /// <summary>
    /// 监听设备回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasListenDevice(bool ret__);

    /// <summary>
    /// 发送短消息回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasSendMessage(bool ret__);

    /// <summary>
    /// 根据类型获取站点信息回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetSiteInfoByType(iDasSiteInfo ret__);

    /// <summary>
    /// 根据部门ID获取组信息回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetGroupInfoByDepartID(iDasGroupInfo[] ret__, String Serververify);

    /// <summary>
    /// 根据组ID获取组信息回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetGroupInfoByGroupID(iDasGroupInfo ret__);

    /// <summary>
    /// 根据站点名获取通道信息回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasGetChannelInfoBySiteName(iDasChannelInfo[] ret__, String Serververify);

    /// <summary>
    /// 停止视频回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasStopVideo(bool ret__);

    /// <summary>
    /// 启动视频回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasStartVideo(String ret__);

    /// <summary>
    /// 停止语音记录回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasStopVoiceRecord(bool ret__);

    /// <summary>
    /// 播放语音记录回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasPlayVoiceRecord(bool ret__);

    /// <summary>
    /// 禁用设备回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasKillDevice(bool ret__);

    /// <summary>
    /// 锁定通道回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasLockChannel(bool ret__);

    /// <summary>
    /// 删除动态组回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasRemoveDynamicGroup(bool ret__);

    /// <summary>
    /// 请求动态组回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasRequestDynamicGroup(int ret__);

    /// <summary>
    /// 设备单呼响应
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasDeviceSingleCallResponse();

    /// <summary>
    /// 请求设备语音文件上传
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasVoiceFileUploadRequest(bool ret__);

    /// <summary>
    /// 请求语音记录回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasServer_iDasVoiceRecordRequest(iDasVoiceRecord[] ret__);

    /// <summary>
    /// SDK OTA升级回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKOTAUpdate(bool ret__);

    /// <summary>
    /// SDK错误回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKErrorCallback(bool ret__);

    /// <summary>
    /// SDK启动视频采集回调
    /// </summary>
    /// <param name="ret__">启动成功返回true，失败返回false </param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKStartVideo(bool ret__);

    /// <summary>
    /// SDK停止视屏采集回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKStopVideo(bool ret__);

    /// <summary>
    /// SDK设备单呼响应回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKDeviceSingleCallResponse();

    /// <summary>
    /// SDK设备单呼请求回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKDeviceSingleCallRequest(bool ret__);

    /// <summary>
    /// SDK监听设备回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKListenDevice(bool ret__);

    /// <summary>
    /// SDK监听通道回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKListenChannel(bool ret__);

    /// <summary>
    /// SDK短消息回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKSendMessage(bool ret__);

    /// <summary>
    /// SDK请求设备GPS回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKRequestDeviceGPS(bool ret__);

    /// <summary>
    /// SDK重启站点回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKRestartSite(bool ret__);

    /// <summary>
    /// SDK心跳登录回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKHeartbeatRegist();

    /// <summary>
    /// SDK设备更新回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKDeviceUpdate();

    /// <summary>
    /// SDK通道更新回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKChannelUpdate();

    /// <summary>
    /// SDK设备状态更新回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKDeviceStatue();

    /// <summary>
    /// SDK解除通道锁定回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKUnLockChannel(bool ret__);

    /// <summary>
    /// SDK锁定通道回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKLockChannel(bool ret__);

    /// <summary>
    /// SDK设置设备通道回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKSetDeviceChannel(bool ret__);

    /// <summary>
    /// SDK禁用设备回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKKillDevice(bool ret__);

    /// <summary>
    /// SDK创建动态组回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKCreateDynamicGroup(int ret__);

    /// <summary>
    /// SDK删除动态组回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKRemoveDynamicGroup(bool ret__);

    /// <summary>
    /// 装载内部站点配置回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKLoadSiteConfig(bool ret__, String SiteConfig, String UcfrConfig);

    /// <summary>
    /// 保存站点配置回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKSaveSiteConfig(bool ret__);

    /// <summary>
    /// 激活设备回调
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKRevivalDevice(bool ret__);

    /// <summary>
    /// GPS数据更新
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKGPSUpdate();

    /// <summary>
    /// 设备添加直通
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKAddDirectTalk(bool ret__);

    /// <summary>
    /// 设备删除直通
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKRemoveDirectTalk(bool ret__);

    /// <summary>
    /// 终端设备直通使能
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator(bool ret__);

    /// <summary>
    /// 平台控制远程设置设备
    /// </summary>
    /// <param name="ret__">true 设置成功， false 设置失败</param>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKCommonParameterTras(bool ret__);

    /// <summary>
    /// 直通呼叫请求
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKDirectTalkCallRequest(bool ret__);

    /// <summary>
    /// 直通呼叫响应
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public delegate void Callback_iDasSDKInterface_SDKDirectTalkCallResponse(bool ret__);

}
