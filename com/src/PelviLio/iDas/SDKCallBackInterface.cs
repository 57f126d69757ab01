using System;
using com.PelviLio.iDasDataType;

namespace com.PelviLio.iDas
{
	/// <summary>
	/// 头信息登录委托
	/// </summary>
	/// <param name="ClientGuid">登录客户端号</param>
	public delegate void SDKHeadRegistHandler(string ClientGuid);

    /// <summary>
    /// OTA升级委托
    /// </summary>
    /// <param name="ClientGuid">客户端号</param>
    /// <param name="Info">升级信息</param>
    public delegate bool SDKOTAUpdateHandler(string ClientGuid, ClientUpdateInfo Info);

    /// <summary>
    /// 错误回调委托
    /// </summary>
    /// <param name="ClientGuid">客户端ID</param>
    /// <param name="msgType">错误信息类型</param>
    /// <param name="context">错误信息</param>
    public delegate bool SDKErrorCallbackHandler(string ClientGuid, int msgType, string context);

    /// <summary>
    /// 启动视频采集发送委托
    /// </summary>
    /// <param name="ClientGuid">客户端号</param>
    /// <param name="DeviceID">设备ID</param>
    /// <param name="VideoSetting">视频采集设置</param>
    /// <param name="VideoSession">视频Session</param>
    /// <returns>true:启动成功，false:启动失败</returns>
    public delegate bool SDKStartVideoHandler(string ClientGuid, int DeviceID, VideoCapInfo VideoSetting, string VideoSession);

    /// <summary>
    /// 停止视频发送
    /// </summary>
    /// <param name="ClientGuid">客户端GUID</param>
    /// <param name="VideoSession">视频Session</param>
    /// <returns>true:停止视频成功，false:停止视频失败</returns>
    public delegate bool SDKStopVideoHandler(string ClientGuid, string VideoSession);

    /// <summary>
    /// 设备响应单呼回调委托
    /// </summary>
    /// <param name="ClientGuid">客户端GUID</param>
    /// <param name="DeviceID">响应单呼的设备ID </param>
    /// <param name="CallerID">发起单呼设备ID</param>
    /// <param name="Result">单呼响应状态</param>
    /// <param name="fromRepeator">单呼响应是否来自中继台设备</param>
    public delegate void SDKDeviceSingleCallResponseHandler(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator);

    /// <summary>
    /// 监听设备回调委托
    /// </summary>
    /// <param name="ClientGuid">客户端GUID</param>
    /// <param name="DeviceID">被监听设备ID</param>
    /// <param name="ListenTime">监听时间</param>
    /// <param name="ChannelID">监听设备使用的通道号</param>
    public delegate void SDKListenDeviceHandler(string ClientGuid, int DeviceID, int ListenTime, int ChannelID);

    /// <summary>
    /// 监听通道委托
    /// </summary>
    /// <param name="ClientGuid">客户端GUID</param>
    /// <param name="ChannelID">被监听通道ID</param>
    /// <param name="ListenTime">监听时间</param>
    /// <param name="SiteName">通道所属的站点</param>
    public delegate void SDKListenChannelHandler(string ClientGuid, int ChannelID, int ListenTime, string SiteName);

    /// <summary>
    /// 发送短消息委托
    /// </summary>
    /// <param name="DeviceID">目标设备ID</param>
    /// <param name="DeviceCount">设备数量</param>
    /// <param name="Message">消息内容</param>
    /// <param name="length">消息长度</param>
    public delegate void SDKSendMessageHandler(int[] DeviceID, int DeviceCount, string Message, int length);

    /// <summary>
    /// 请求设备GPS委托
    /// </summary>
    /// <param name="DeviceID">请求设备上传GPS信息的设备</param>
    public delegate void SDKRequestDeviceGPSHandler(int[] DeviceID);

    /// <summary>
    /// 重起站点委托
    /// </summary>
    /// <param name="SessionID">登录会话ID</param>
    public delegate bool SDKRestartSiteHandler(string SessionID);

    /// <summary>
    /// 设备单呼请求委托
    /// </summary>
    /// <param name="DeviceID">要请求单呼的设备ID</param>
    /// <param name="CallerID">请求单呼的设备ID</param>
    /// <param name="timeout">呼叫超时时间</param>
    /// <param name="SessionID">单呼发起序列号</param>
    /// <param name="fromRepeator">单呼由中继台发起</param>
    /// <param name="SipCall">SIP电话</param>
    public delegate void SDKDeviceSingleCallRequestHandler(int DeviceID, int CallerID, int timeout, String SessionID, int fromRepeator, bool SipCall, bool AutoAcepte);

    /// <summary>
    /// 设备心跳委托
    /// </summary>
    /// <param name="ClientGuid">设备/UCFR心跳GUID</param>
    public delegate void SDKHeartbeatRegistHandler(String ClientGuid);

    /// <summary>
    /// 设备添加更新委托
    /// </summary>
    /// <param name="deviceInfo">设备信息结构</param>
    public delegate void SDKDeviceUpdateHandler(iDasDeviceInfo[] deviceInfo);

    /// <summary>
    /// 通道添加更新委托
    /// </summary>
    /// <param name="deviceInfo">通道信息结构</param>
    public delegate void SDKChannelUpdateHandler(iDasChannelInfo deviceInfo);

    /// <summary>
    /// 设备状态更新委托
    /// </summary>
    /// <param name="DeviceID">更新设备ID</param>
    /// <param name="DeviceType">更新设备类型</param>
    /// <param name="Statue">更新设备状态</param>
    public delegate void SDKDeviceStatueHandler(int DeviceID, iDasDeviceType DeviceType, iDasDeviceStatues Statue);

    /// <summary>
    /// 通道解除锁定事件委托
    /// </summary>
    /// <param name="ChannelID">解除锁定的通道号</param>
    public delegate void SDKUnLockChannelHandler(int ChannelID);

    /// <summary>
    /// 通道锁定事件委托
    /// </summary>
    /// <param name="ChannelID">锁定的通道号</param>
    /// <param name="LockTime">锁定的时间</param>
    /// <param name="CallerID">锁定该通道的设备</param>
    /// <param name="CallID">锁定该通道的呼叫ID</param>
    public delegate void SDKLockChannelHandler(int ChannelID, int LockTime, int CallerID, int CallID);

    /// <summary>
    /// 改变设备通道委托
    /// </summary>
    /// <param name="DeviceIDs">设备ID列表</param>
    /// <param name="ChannelID">通道ID</param>
    /// <param name="ChannelNum">通道号</param>
    public delegate void SDKSetDeviceChannelHandler(int[] DeviceIDs, int ChannelID, int ChannelNum);

    /// <summary>
    /// 禁用设备委托
    /// </summary>
    /// <param name="DeviceID">禁用设备ID</param>
    public delegate void SDKKillDeviceHandler(int DeviceID);

    /// <summary>
    /// 创建动态组委托
    /// </summary>
    /// <param name="ClientGuid">客户端的GUID</param>
    /// <param name="DeviceID">动态组内的设备ID列表</param>
    /// <param name="CallerID">创建动态组的设备ID</param>
    /// <param name="LimitTime">动态组的限制时间</param>
    /// <param name="Emergency">是否是紧急组</param>
    /// <returns>返回通道号，通道号大于0，创建动态组成功，等于0，创建动态组失败</returns>
    public delegate int SDKCreateDynamicGroupHandler(String ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency);

    /// <summary>
    /// 删除动态组委托
    /// </summary>
    /// <param name="ClientGuid">客户端GUID</param>
    /// <param name="GroupID">移除的动态组的头标识</param>
    /// <returns> true 删除成功,false 删除失败</returns>
    public delegate bool SDKRemoveDynamicGroupHandler(String ClientGuid, int GroupID);

    /// <summary>
    /// 加载本地站点配置委托
    /// </summary>
    /// <param name="SiteConfig">站点配置信息</param>
    /// <param name="UcfrConfig">UCFR配置信息</param>
    /// <returns>true:加载配置成功，false:加载配置失败</returns>
    public delegate bool SDKLoadSiteConfigHandler(out String SiteConfig, out String UcfrConfig);

    /// <summary>
    /// 保存站点配置
    /// </summary>
    /// <param name="SiteConfig">站点配置</param>
    /// <param name="UcfrConfig">UCFR配置</param>
    /// <returns>true：配置保存成功，false：配置保存失败</returns>
    public delegate bool SDKSaveSiteConfigHandler(String SiteConfig, String UcfrConfig);

    /// <summary>
    /// 激活设备委托
    /// </summary>
    /// <param name="DeviceID">激活设备ID</param>
    public delegate void SDKRevivalDeviceHandler(int DeviceID);

    /// <summary>
    /// GPS信息更新委托
    /// </summary>
    /// <param name="ClientGuid">客户端GUID</param>
    /// <param name="DeviceID">更新GPS的目标设备ID</param>
    /// <param name="GInfo">GPS的详细信息</param>
    public delegate void SDKGPSUpdateHandler(String ClientGuid, int DeviceID, iDasGPSInfo[] GInfo);

 
    /// <summary>
    /// 设备直通通道委托
    /// </summary>
    /// <param name="SourChannelID">设备源通道ID</param>
    /// <param name="DirectIP">设备目的通道IP</param>
    /// <param name="Port">设备目的通道端口</param>
    /// <param name="DescChannelID">设备目的通道ID</param>
    /// <param name="DirectType">直通类型</param>
    public delegate void SDKAddDirectTalkHandler(int SourChannelID, String DirectIP, int Port, int DescChannelID, int DirectType);

    /// <summary>
    /// 直通通道删除委托
    /// </summary>
    /// <param name="SourChannelID">设备源通道ID</param>
    /// <param name="DirectIP">设备目的通道IP</param>
    /// <param name="Port">设备目的通道端口</param>
    /// <param name="DescChannelID">设备目的通道ID</param>
    /// <param name="DirectType">直通类型</param>
    public delegate void SDKRemoveDirectTalkHandler(int SourChannelID, String DirectIP, int Port, int DescChannelID, int DirectType);

    /// <summary>
    /// 屏蔽设备直通功能委托
    /// </summary>
    /// <param name="SourceChannelID">源通道ID</param>
    /// <param name="DeviceID">设备ID</param>
    public delegate void SDKDisableDirectTalkFromRepeatorHandler(int SourceChannelID, int DeviceID);

    /// <summary>
    /// 远程设置参数委托
    /// </summary>
    /// <param name="ClientGuid">设置该参数的客户端ID</param>
    /// <param name="CommandType">参数类型</param>
    /// <param name="Parameter">参数</param>
    /// <returns>true 设置成功， false 设置失败</returns>
    public delegate bool SDKCommonParameterTrasHandler(String ClientGuid, String CommandType, String Parameter);

    /// <summary>
    /// 直通呼叫请求委托
    /// </summary>
    /// <param name="CallID">请求会话的ID列表</param>
    /// <param name="CallerID">发起直通呼叫请求的设备id</param>
    /// <param name="SessionID">call的session</param>
    /// <param name="ChannelID">用于直通呼叫的通道号</param>
    public delegate void SDKDirectTalkCallRequestHandler(int[] CallID, int CallerID, String SessionID, int ChannelID);

    /// <summary>
    /// 直通呼叫响应委托
    /// </summary>
    /// <param name="CallID">响应会话列表</param>
    /// <param name="CallerID">发起直通呼叫的设备id</param>
    /// <param name="SessionID">call的session</param>
    /// <param name="Result">响应结果</param>
    /// <param name="ChannelID">用于直通呼叫的通道号</param>
    public delegate void SDKDirectTalkCallResponseHandler(int[] CallID, int CallerID, String SessionID, bool Result, int ChannelID);
}
