/*
 * Defines the enumerations for command parameters, device alarms, device states, device types,
 * direct-call kinds, group kinds and site kinds used by the SDK interfaces. No member sets an
 * explicit value, so each member's number is its position counting from zero. Adding, removing or
 * reordering members therefore shifts the numbers that every user of the type depends on.
 */
namespace com.PelviLio.iDasDataType
{
    /// <summary>
    /// 通用参数类型
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public enum iDasCommandParaType
    {
        /// <summary>
        /// CommandParaLocalIP is 0 and CommandParaDebugInfo is 3, so new members belong at the end
        /// to keep these values.
        /// </summary>
        CommandParaLocalIP,
        CommandParaAlarm,
        CommandParaChannelControl,
        CommandParaDebugInfo
    }

    /// <summary>
    /// 设备告警类型
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public enum iDasDeviceAlarmType
    {
        /// <summary>
        /// AlarmTypeNetworkLost is 0, AlarmTypeRepeatorUnknow is 6 and AlarmDataCheckError is 9.
        /// </summary>
        AlarmTypeNetworkLost,
        AlarmTypeRepeartorTXAlone,
        AlarmTypeRepeatorRXError,
        AlarmTypeRepeatorBetLow,
        AlarmTypeRepeatorBetHight,
        AlarmTypeRepeatorHot,
        AlarmTypeRepeatorUnknow,
        AlarmWalkieTalkie,
        AlarmCallLost,
        AlarmDataCheckError
    }

    /// <summary>
    /// 设备状态
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public enum iDasDeviceStatues
    {
        /// <summary>
        /// Passed together with iDasDeviceType to the device-status handler and operation.
        /// StatuesPowerOn is 0, StatuesIdle is 9 and StatuesAlarm is 11.
        /// </summary>
        StatuesPowerOn,
        StatuesPowerOff,
        StatuesPTTOn,
        StatuesPTTOff,
        StatuesLocked,
        StatuesConnecting,
        StatuesKilled,
        StatuesStuned,
        StatuesPreLock,
        StatuesIdle,
        StatuesDisable,
        StatuesAlarm
    }

    /// <summary>
    /// 设备类型
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public enum iDasDeviceType
    {
        /// <summary>
        /// DeviceTypeGPS is 0 and DeviceTypeVepg3 is 12.
        /// </summary>
        DeviceTypeGPS,
        DeviceTypeVoice,
        DeviceTypeShadowChannel,
        DeviceTypeDevice,
        DeviceTypeiDasServer,
        DeviceTypePSTN,
        DeviceTypeiDasMonior,
        DeviceTypeiDasMobileMonitor,
        DeviceTypeiDasServerPlatform,
        DeviceTypeiDasUnknow,
        DeviceTypeRFLinker,
        DeviceTypeVoiceProxy,
        DeviceTypeVepg3
    }

    /// <summary>
    /// 直通呼叫类型
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public enum iDasDirectCallType
    {
        CALLTypeSIGNLE,
        CALLTypeGROUP,
        CALLTypeBROADCAST,
        CALLTypeInsert,
        CALLTypeEMERGENCY
    }

    /// <summary>
    /// 组类型
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public enum iDasGroupType
    {
        /// <summary>
        /// GpDynamic is 0, GpEmDynamic is 1 and GpMobileDynamic is 4.
        /// </summary>
        GpDynamic,
        GpEmDynamic,
        GpStatic,
        GpSipCall,
        GpMobileDynamic
    }

    /// <summary>
    /// 站点类型
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public enum iDasSiteType
    {
        PSTNSite,
        IPSmartSite,
        SipSite,
        MobileAgent
    }
}
