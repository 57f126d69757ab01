namespace MiteDor.Common
{
    /// <summary>
    /// States of the receive parsers in Md_Comm, Md_USB and Md_MotoDriver.
    /// </summary>
    public enum Cmn_ReceiveState
    {
        Reset,
        StartReady,
        RcvCmd,
        RcvData,
        Log
    }
}
