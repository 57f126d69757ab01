/*
 * Declares an enum of add, update and delete modes, plus delegate signatures for callbacks that
 * receive arrays of groups, devices, departments, channels, sites, frequencies or user ID mappers;
 * most of them also pass a serververify string.
 */
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham
{
    public enum OperationModes { Add, Update, Delete }
    public delegate void GetGroupListHandler(iDasGroupInfo[] groups, string serververify);

    public delegate void GetDeviceListHandler(iDasDeviceInfo[] devices, string serververify);

    public delegate void GetDepartmentListHandler(iDasDepartment[] departments, string serververify);
    public delegate void GetChannelListHandler(iDasChannelInfo[] channelList, string siteName, string serververify);
    public delegate void GetSiteListHandler(iDasSiteInfo[] siteList, string serververify);

    /// <summary>
    /// Unlike GetGroupListHandler, this one also receives a department ID alongside the groups.
    /// </summary>
    public delegate void GetGroupByDepartmentHandler(iDasGroupInfo[] groups, int departmentID, string serververify);

    public delegate void InitEventCallbackHandler(InitEvnetArgs args);
    public delegate void GetFrequencyListHandler(iDasFreqInfo[] list);
    public delegate void GetUserIDMapperListHandler(iDasUserIDMapper[] list);
}
