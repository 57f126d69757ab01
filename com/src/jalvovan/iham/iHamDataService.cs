/*
 * Wraps a ZeroC Ice proxy to a remote iDas server and keeps local caches of devices, groups,
 * sites, channels, departments and user-ID mappers for a monitor client. Init stores the
 * connection and login settings and, when asked, starts a background thread that connects, logs in
 * with a hashed password, fills the device, site and channel caches, and reports progress through
 * OnInitCallback. The Get...FromServer methods start asynchronous Ice calls whose reply handlers
 * rebuild the matching cache under a lock and then raise the matching event. The synchronous
 * getters only read these caches, so they return data only after init or a reply has filled them.
 * A connected proxy from Connect or the init thread must exist before any server request can do
 * anything.
 */
using com.PelviLio.iDas;
using com.PelviLio.iDasDataType;
using Ice;
using Exception = System.Exception;
using com.PelviLio.iDasProtocol;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading;
using System.Security.Cryptography;


namespace com.jalvovan.iham
{
    /// <summary>
    /// Each instance owns its own caches and Ice communicator, but the client identity string is
    /// static, so every instance in the process shares it and the last one to run InitRun sets it
    /// for all.
    /// </summary>
    public class iHamDataService
    {
        #region Events
        /// <summary>
        /// Raised through CallEventOnInitCallback on the thread that runs the init steps, which is
        /// the background InitThread when Init starts it, so subscribers must marshal to a UI
        /// thread themselves.
        /// </summary>
        public event InitEventCallbackHandler OnInitCallback;
        public event GetGroupByDepartmentHandler OnGetGroupByDepartment;
        public event GetDepartmentListHandler OnGetDepartmentList;
        /// <summary>
        /// This event and the list events around it are raised from the asynchronous Ice reply
        /// handlers, not on the thread that made the request.
        /// </summary>
        public event GetUserIDMapperListHandler OnGetUserIDMapperList;
        public event GetDeviceListHandler OnGetDeviceList;
        public event GetGroupListHandler OnGetGroupList;
        public event GetSiteListHandler OnGetSiteList;
        public event GetChannelListHandler OnGetChannelList;
        public event GetFrequencyListHandler OnGetFrequencyList;
        #endregion

        #region Attribute
        private iDasSDKInterfaceImpl CallbackImpl { get; set; }
        private string ServerIdentity { get; set; }
        private string ServerProtocol { get; set; }
        private string ServerIP { get; set; }
        private int ServerPort { get; set; }
        private int ConnectTimeout { get; set; }
        private string ConnectString { get; set; }
        private string ClientIP { get; set; }
        private int CallbackPort { get; set; }
        private string ClientConnectString { get; set; }
        /// <summary>
        /// Sent with every server call as the client identity, in the form "iDasMonitor_" followed
        /// by a GUID.
        /// </summary>
        private static string ClientGuidString { get; set; }
        private static Guid ClientGuid { get; set; }
        /// <summary>
        /// Keyed by SiteName, so two sites with the same name cannot both be held.
        /// </summary>
        private Dictionary<string, iDasSiteInfo> TotalSiteList { get; set; }
        /// <summary>
        /// Keyed by ChannelID and filled only by the init thread; the asynchronous channel reply
        /// goes straight to subscribers without touching this cache.
        /// </summary>
        private Dictionary<int, iDasChannelInfo> TotalChannelList { get; set; }
        private Dictionary<int, iDasDeviceInfo> TotalDeviceList{ get; set; }
        private Dictionary<int, iDasGroupInfo> TotalGroupList { get; set; }
        /// <summary>
        /// Besides being returned by GetDepartmentList, its keys decide which devices GetDeviceList
        /// lets through.
        /// </summary>
        private Dictionary<int, iDasDepartment> DepartmentList { get; set; }
        /// <summary>
        /// Keyed by each mapper's DepartmentID string, which GetUserIDMapper looks up.
        /// </summary>
        private Dictionary<string, iDasUserIDMapper> UserIDMapper { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// This client's own device identity, used at login, to keep its own entry in the device
        /// cache and in the offline status update at the end of init.
        /// </summary>
        public int DeviceID { get; set; }
        public string APPVersionMD5 { get; set; }
        private int DepartmantID { get; set; }
        public iDasDepartment UserDepartment { get; set; }
        public bool AutoReconnect { get; set; }
        private Ice.ObjectAdapter adapter = null;
        private Ice.Communicator ic = null;
        /// <summary>
        /// Stays null until Connect gets a proxy that passes checkedCast; every server request goes
        /// through it.
        /// </summary>
        private iDasServerPrx _iDasServer = null;
        private Thread InitThread = null;
        #endregion


        /// <summary>
        /// Builds the first client identity once per process, before any instance exists.
        /// </summary>
        static iHamDataService()
        {
            ClientGuid = System.Guid.NewGuid();
            ClientGuidString = string.Format("{0}_{1}", "iDasMonitor", ClientGuid.ToString());
        }

       
        /// <summary>
        /// Caches start empty, so before any load the array getters return empty arrays and
        /// GetDeviceList returns null.
        /// </summary>
        public iHamDataService()
        {
            AutoReconnect = true;
            TotalSiteList = new Dictionary<string, iDasSiteInfo>();
            TotalChannelList = new Dictionary<int, iDasChannelInfo>();
            TotalDeviceList = new Dictionary<int, iDasDeviceInfo>();
            TotalGroupList = new Dictionary<int, iDasGroupInfo>();
            DepartmentList = new Dictionary<int, iDasDepartment>();
            UserIDMapper = new Dictionary<string, iDasUserIDMapper>();
        }

        #region Function
        /// <summary>
        /// Only stores settings unless getDataInInit is true; with false, nothing connects and the
        /// caller must call Connect itself. The plain password stays in Password until InitRun
        /// hashes it.
        /// </summary>
        public void Init(string serverIP, int serverPort,
            string username,  string password , int deviceID,bool getDataInInit)
        {
            // Port and device ID are not checked; a missing address, user name or password ends
            // here with one finished, failed progress event and no thread.
            if (string.IsNullOrEmpty(serverIP) || string.IsNullOrEmpty(username)
                || string.IsNullOrEmpty(password))
            {
                InitEvnetArgs e = new InitEvnetArgs();
                e.StepCount = 1;
                e.CurrentStep = 1;
                e.IsFinished = true;
                e.InitResult = false;
                CallEventOnInitCallback(e, "初始化参数不完整...");
                return;
            }
            this.ServerIP = serverIP;
            this.ServerPort = serverPort;
            this.UserName = username;
            this.Password = password;
            this.DeviceID = deviceID;
            this.ConnectString = string.Format("{0}:{1} -h {2} -p {3} -t {4}", "iDasService", "tcp", serverIP, serverPort, 5000);

            if (getDataInInit)
            {
                // A background thread so it cannot keep the process alive; its results come back
                // only through OnInitCallback.
                this.InitThread = new Thread(new ThreadStart(InitRun));
                this.InitThread.Name = "InitThread";
                this.InitThread.IsBackground = true;
                this.InitThread.Start();
            }
        }

        /// <summary>
        /// Runs the init steps in order, each guarded by result, so the first failure skips the
        /// later data steps and leaves its text in e.Message. Whatever happened, if a proxy exists
        /// it then sends the offline notices, and it finally raises one finished event carrying
        /// InitResult.
        /// </summary>
        private void InitRun()
        {
            // A fresh identity for every init, so the server sees each run as a new client.
            ClientGuid = System.Guid.NewGuid();
            ClientGuidString = string.Format("{0}_{1}", "iDasMonitor", ClientGuid.ToString());

            // Caches are emptied so a repeated init does not hit duplicate keys in Add;
            // UserIDMapper is left as it is.
            this.TotalSiteList.Clear();
            this.TotalChannelList.Clear();
            this.TotalDeviceList.Clear();
            this.TotalGroupList.Clear();
            this.DepartmentList.Clear();

            bool result = true;
            InitEvnetArgs e = new InitEvnetArgs();
            // The same args object is reused and CurrentStep is raised before each step, so
            // subscribers see 1, 2, 3 and 4 as connect, login, devices and sites start.
            e.StepCount = 14;
            e.CurrentStep = 0;
            e.InitResult = true;

            if (result)
            {
                e.CurrentStep++;
                CallEventOnInitCallback(e, "连接服务器...");

                try
                {
                    result = this.Connect(this.ConnectString);
                }
                catch (ConnectTimeoutException ctex)
                {
                    // An Ice connect timeout gets its own fixed message; any other error keeps the
                    // exception text, which Connect has already swapped for the inner exception
                    // when there is one.
                    result = false;
                    e.Message = "连接服务器超时.";
                }
                catch (Exception ex)
                {
                    result = false;
                    e.Message = ex.Message;
                }
            }
            if (result)
            {
                MD5 md5 = new MD5CryptoServiceProvider();
                // The password is trimmed, UTF-8 encoded and MD5 hashed; BitConverter gives 16
                // bytes as "AB-CD-..." (47 characters), and dropping the dashes and lowering the
                // case leaves 32 lowercase hex digits, which replace Password from here on.
                byte[] mdout = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(this.Password.Trim()));
                this.Password = BitConverter.ToString(mdout);
                this.Password = this.Password.Replace("-", "").ToLower();

                try
                {
                    e.CurrentStep++;
                    CallEventOnInitCallback(e, "验证用户登录...");

                    iDasSiteNetWorkInfo siteNetWorkInfo;
                    // Login sends the client identity, this device's ID and monitor type, the user
                    // name, the hex digest and APPVersionMD5; a false reply is a failure with its
                    // own message, and the returned site network info is not kept.
                    result = this._iDasServer.iDasDeviceLogin(ClientGuidString, this.DeviceID, iDasDeviceType.DeviceTypeiDasMonior, this.UserName, this.Password, APPVersionMD5, out siteNetWorkInfo);
                    if (!result)
                    {
                        e.Message = "验证用户登录失败.";
                    }
                }
                catch (Exception ex)
                {
                    result = false;
                    e.Message = ex.Message;
                }
                if (result)
                {
                    try
                    {
                        e.CurrentStep++;
                        CallEventOnInitCallback(e, "获取所有设备列表...");
                        // The stored verify code is sent and the server's code written back into
                        // the same static field through out.
                        iDasDeviceInfo[] deviceList = this._iDasServer.iDasGetDeviceInfo(ClientGuidString, VerifyManager.iDasGetDeviceInfoVerifyCode, out VerifyManager.iDasGetDeviceInfoVerifyCode);
                        foreach (iDasDeviceInfo tmpDeviceInfo in deviceList)
                        {
                            // Keeps this client's own entry and every device that is not a
                            // monitor, so other monitors are left out. A repeated DeviceID makes
                            // Add throw, which the catch turns into a failed init.
                            if (tmpDeviceInfo.DeviceID == this.DeviceID || tmpDeviceInfo.DeviceType != iDasDeviceType.DeviceTypeiDasMonior)
                            {
                                this.TotalDeviceList.Add(tmpDeviceInfo.DeviceID, tmpDeviceInfo);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = false;
                        // Falls back to the inner exception's text only when the outer message is
                        // empty; if both are absent, e.Message keeps its earlier value.
                        if (ex.Message != "")
                        {
                            e.Message = ex.Message;
                        }
                        else if (ex.InnerException != null)
                        {
                            e.Message = ex.InnerException.Message;
                        }
                    }
                }

                if (result)
                {
                    e.CurrentStep++;
                    CallEventOnInitCallback(e, "获取站点信息...");
                    iDasSiteInfo[] siteList = null;
                    try
                    {
                        // A failed call leaves siteList null, so the loop below is skipped and
                        // result is already false.
                        siteList = this._iDasServer.iDasGetSiteInfo(ClientGuidString, VerifyManager.iDasGetSiteInfoVerifyCode, out VerifyManager.iDasGetSiteInfoVerifyCode);
                    }
                    catch (Exception ex)
                    {
                        result = false;
                        e.Message = ex.Message;
                    }
                    if (siteList != null && siteList.Length > 0)
                    {
                        foreach (iDasSiteInfo site in siteList)
                        {
                            try
                            {
                                // A repeated site name makes this Add throw, which reaches the
                                // outermost catch, marks init failed and stops the loop over
                                // sites.
                                this.TotalSiteList.Add(site.SiteName, site);
                                try
                                {
                                    try
                                    {
                                        // An empty local verify is sent for every site, while the
                                        // returned code is still stored. Errors while loading one
                                        // site's channels are swallowed, so that site simply has
                                        // fewer or no cached channels and init goes on.
                                        iDasChannelInfo[] channelList = this._iDasServer.iDasGetChannelInfoBySiteName(ClientGuidString,
                                            site.SiteName, "", out VerifyManager.iDasGetChannelInfoBySiteNameVerifyCode);
                                        if (channelList != null && channelList.Length > 0)
                                        {
                                            foreach (iDasChannelInfo tmpChannelInfo in channelList)
                                            {
                                                // A repeated ChannelID throws here; the catch around
                                                // it drops the rest of that site's channels only.
                                                this.TotalChannelList.Add(tmpChannelInfo.ChannelID, tmpChannelInfo);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            catch (Exception ex)
                            {
                                result = false;
                                e.Message = ex.Message;
                                break;
                            }
                        }
                    }
                }
                // Runs whether the data steps succeeded or not, as long as a proxy was obtained.
                if (this._iDasServer != null)
                {
                    try
                    {
                        // Describes this monitor as powered off and offline, with its device ID
                        // also used as the MAC string and FromRepeator, its user name and the
                        // DepartmantID field.
                        iDasDeviceInfo deviceInfo = new iDasDeviceInfo();
                        deviceInfo.DeviceID = this.DeviceID;
                        deviceInfo.DeviceStatue = iDasDeviceStatues.StatuesPowerOff;
                        deviceInfo.DeviceType = iDasDeviceType.DeviceTypeiDasMonior;
                        deviceInfo.CanSingleCall = true;

                        deviceInfo.DeviceMac = this.DeviceID.ToString();
                        deviceInfo.FromRepeator = this.DeviceID;
                        deviceInfo.UserName = this.UserName;
                        deviceInfo.isSuperDevice = true;
                        deviceInfo.isOnline = false;
                        deviceInfo.DepartmentID = DepartmantID;
                        // The begin_ calls start the requests without waiting for or reading any
                        // reply, and errors thrown while starting them are swallowed.
                        this._iDasServer.begin_iDasDeviceUpdate(ClientGuidString, new iDasDeviceInfo[] { deviceInfo });

                        this._iDasServer.begin_iDasDeviceStatue(ClientGuidString, this.DeviceID, iDasDeviceType.DeviceTypeDevice, iDasDeviceStatues.StatuesPowerOff);
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // Sends the "Monitor_Offline" parameter with an empty value through the
                        // common parameter call.
                        this._iDasServer.begin_iDasCommonParameterTras(ClientGuidString, "Monitor_Offline", "");
                    }
                    catch (Exception ex)
                    {
                    }
                }

            }

            if (result)
            {
                e.IsFinished = true;
                CallEventOnInitCallback(e, "初始化成功.");
                return;
            }
            else
            {
                e.IsFinished = true;
                e.InitResult = false;
                // An empty message leaves e.Message untouched, so the failure text set by the
                // failed step is what subscribers receive.
                CallEventOnInitCallback(e, "");
            }
        }

        /// <summary>
        /// Rebuilds the proxy string with the same 5000 ms endpoint timeout as Init and connects at
        /// once on the calling thread; it throws rather than returning false on failure.
        /// </summary>
        public bool Connect(string serverIP , int serverPort)
        {
            this.ServerIP = serverIP;
            this.ServerPort = serverPort;
            this.ConnectString = string.Format("{0}:{1} -h {2} -p {3} -t {4}", "iDasService", "tcp", serverIP, serverPort, 5000);

            return Connect(ConnectString);
        }
        /// <summary>
        /// Each call builds a new Ice communicator and stores it and the proxy in fields, which
        /// Disconnect later shuts down.
        /// </summary>
        private bool Connect(string connectionString)
        {
            bool ret = false;
            // An empty string throws before any Ice object is created.
            if (connectionString == "")
            {
                throw new System.Exception("未指定连接参数.");
            }
            try
            {
                // Turns off client connection management (ACM) so idle connections are not closed,
                // sets the overall and close timeouts to 600000 ms and the connect timeout to
                // 10000 ms, and sets the compression override.
                Properties prop = Util.createProperties();
                prop.setProperty("Ice.ACM.Client", "0");
                prop.setProperty("Ice.Override.Timeout", "600000");
                prop.setProperty("Ice.Override.CloseTimeout", "600000");
                prop.setProperty("Ice.Override.ConnectTimeout", "10000");
                prop.setProperty("Ice.Override.Compress", "2");
                InitializationData initData = new InitializationData();
                initData.properties = prop;
                this.ic = Util.initialize(initData);
                ObjectPrx obj = this.ic.stringToProxy(connectionString);
                // checkedCast asks the server whether the object has the iDasServer interface, so
                // a reachable server with a wrong object yields null and is turned into an
                // exception.
                this._iDasServer = iDasServerPrxHelper.checkedCast(obj);
                if (this._iDasServer == null)
                {
                    throw new System.ApplicationException("无效代理");
                }
                ret = true;
            }
            catch (System.Exception e)
            {
                // The wrapped inner exception, when present, is what callers see, so InitRun's
                // catch for ConnectTimeoutException can match it.
                if (e.InnerException != null)
                {
                    throw e.InnerException;
                }
                else
                {
                    throw e;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns false when no communicator exists or shutdown throws, and true only after the
        /// communicator is shut down and destroyed. An object adapter, if set, is deactivated and
        /// destroyed first with errors ignored.
        /// </summary>
        public bool Disconnect()
        {
            bool ret = false;
            if (this.ic != null)
            {
                if (this.adapter != null)
                {
                    try
                    {
                        this.adapter.deactivate();
                        this.adapter.destroy();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                try
                {
                    iDasServerPrxHelper.uncheckedCast(this._iDasServer);
                    this.ic.shutdown();
                    this.ic.destroy();
                    ret = true;
                }
                catch (System.Exception ex)
                {
                    var inner = ex.InnerException;
                }
            }
            return ret;

        }

        /// <summary>
        /// Sends localVerify and returns at once; the reply arrives in GetDepartmentListCallback.
        /// Exceptions thrown while starting the request, including when no proxy exists, are
        /// swallowed, so no event follows.
        /// </summary>
        public void GetDepartmentListFromServer(string localVerify)
        {
            try
            {
                this._iDasServer.iDasGetDepartment_async(new Callback.AMIiDasGetDepartment(GetDepartmentListCallback), ClientGuidString, localVerify);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// A null or empty reply keeps the old cache, but the event is still raised with that
        /// reply. Otherwise the cache is replaced under its lock; a repeated DepartmentID makes Add
        /// throw before the event is raised.
        /// </summary>
        private void GetDepartmentListCallback(iDasDepartment[] departments, string serververify)
        {
            if (departments != null && departments.Length > 0)
            {
                lock (this.DepartmentList)
                {
                    this.DepartmentList.Clear();
                    foreach (iDasDepartment tmpDepartmentInfo in departments)
                    {
                        this.DepartmentList.Add(tmpDepartmentInfo.DepartmentID, tmpDepartmentInfo);
                    }
                }
            }

            if (this.OnGetDepartmentList != null)
            {
                try
                {
                    this.OnGetDepartmentList(departments, serververify);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Same pattern as the other requests but without verify codes; the reply goes to
        /// GetUserIDMapperCallback.
        /// </summary>
        public void GetUserIDMapperFromServer()
        {
            try
            {
                this._iDasServer.iDasGetCallIdMapper_async(new Callback.AMIiDasGetCallIdMapper(GetUserIDMapperCallback));
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rebuilds the mapper cache keyed by DepartmentID only for a non-empty reply, then
        /// forwards the reply, even null, to subscribers, whose exceptions are swallowed.
        /// </summary>
        private void GetUserIDMapperCallback(iDasUserIDMapper[] list)
        {
            if (list != null && list.Length > 0)
            {
                lock (this.UserIDMapper)
                {
                    this.UserIDMapper.Clear();
                    foreach (iDasUserIDMapper tmpMapper in list)
                    {
                        this.UserIDMapper.Add(tmpMapper.DepartmentID, tmpMapper);
                    }
                }
            }

            if (this.OnGetUserIDMapperList != null)
            {
                try
                {
                    this.OnGetUserIDMapperList(list);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Asks for the full device list; the reply replaces the cache in GetDeviceListCallback.
        /// </summary>
        public void GetDeviceListFromServer(string localVerify)
        {
            try
            {
                this._iDasServer.iDasGetDeviceInfo_async(new Callback.AMIiDasGetDeviceInfo(GetDeviceListCallback), ClientGuidString, localVerify);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Unlike InitRun, this keeps every device from the reply, other monitors included,
        /// replacing the whole cache when the reply is non-empty.
        /// </summary>
        private void GetDeviceListCallback(iDasDeviceInfo[] devices, string serververify)
        {
            if (devices != null && devices.Length > 0)
            {
                lock (this.TotalDeviceList)
                {
                    this.TotalDeviceList.Clear();
                    foreach (iDasDeviceInfo tmpDeviceInfo in devices)
                    {
                        this.TotalDeviceList.Add(tmpDeviceInfo.DeviceID, tmpDeviceInfo);
                    }
                }
            }
            if (this.OnGetDeviceList != null)
            {
                try
                {
                    this.OnGetDeviceList(devices, serververify);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Asks for all groups; GetGroupListCallback rebuilds TotalGroupList keyed by GroupID.
        /// </summary>
        public void GetGroupListFromServer(string localVerify)
        {
            try
            {
                this._iDasServer.iDasGetGroupInfo_async(new Callback.AMIiDasGetGroupInfo(GetGroupListCallback), ClientGuidString, localVerify);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// An empty or null reply leaves the previous groups in place; subscribers still get the
        /// reply and serververify.
        /// </summary>
        private void GetGroupListCallback(iDasGroupInfo[] groups, string serververify)
        {
            if (groups != null && groups.Length > 0)
            {
                lock (this.TotalGroupList)
                {
                    this.TotalGroupList.Clear();
                    foreach (iDasGroupInfo tmpDeviceInfo in groups)
                    {
                        this.TotalGroupList.Add(tmpDeviceInfo.GroupID, tmpDeviceInfo);
                    }
                }
            }
            if (this.OnGetGroupList != null)
            {
                try
                {
                    this.OnGetGroupList(groups, serververify);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// departmentID goes both to the server request and to the callback wrapper, and the
        /// handler receives a departmentID argument that it forwards to subscribers.
        /// </summary>
        public void GetGroupByDepartmentFromServer(int departmentID, string localVerify)
        {
            try
            {
                this._iDasServer.iDasGetGroupInfoByDepartID_async(new Callback.AMIiDasGetGroupInfoByDepartID(GetGroupByDepartmentFromServerCallback, departmentID), ClientGuidString, localVerify, departmentID);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Does not cache the groups; subscribers get the reply as it arrived.
        /// </summary>
        private void GetGroupByDepartmentFromServerCallback(iDasGroupInfo[] groups, int departmentID, string serververify)
        {
            if (this.OnGetGroupByDepartment != null)
            {
                try
                {
                    this.OnGetGroupByDepartment(groups, departmentID, serververify);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Asks for all sites; the reply replaces TotalSiteList keyed by SiteName.
        /// </summary>
        public void GetSiteListFromServer(string localVerify)
        {
            try
            {
                this._iDasServer.iDasGetSiteInfo_async(new Callback.AMIiDasGetSiteInfo(GetSiteListCallback), ClientGuidString, localVerify);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Only a non-empty reply replaces the cache; a repeated site name makes Add throw before
        /// the event is raised.
        /// </summary>
        private void GetSiteListCallback(iDasSiteInfo[] siteList, string serververify)
        {
            if (siteList != null && siteList.Length > 0)
            {
                lock (this.TotalSiteList)
                {
                    this.TotalSiteList.Clear();
                    foreach (iDasSiteInfo sitetmp in siteList)
                    {
                        this.TotalSiteList.Add(sitetmp.SiteName, sitetmp);
                    }
                }
            }
            if (this.OnGetSiteList != null)
            {
                try
                {
                    this.OnGetSiteList(siteList, serververify);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// siteName is passed to the wrapper as well as to the server request, and the handler
        /// receives a siteName argument.
        /// </summary>
        public void GetChannelListFromServer(string siteName, string localVerify)
        {
            try
            {
                this._iDasServer.iDasGetChannelInfoBySiteName_async(new Callback.AMIiDasGetChannelInfoBySiteName(GetChannelListCallback, siteName), ClientGuidString, siteName, localVerify);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Only forwards the channels to subscribers; TotalChannelList still holds what init
        /// loaded.
        /// </summary>
        private void GetChannelListCallback(iDasChannelInfo[] channelList, string siteName, string serververify)
        {
            if (this.OnGetChannelList != null)
            {
                try
                {
                    this.OnGetChannelList(channelList, siteName, serververify);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// No verify code is sent; the reply is passed on without caching.
        /// </summary>
        public void GetFrequencyListFromServer()
        {
            try
            {
                this._iDasServer.iDasGetFrequencyList_async(new Callback.AMIiDasGetFrequencyList(GetFrequencyListCallback));
            }
            catch (Exception ex)
            {
            }
        }
        private void GetFrequencyListCallback(iDasFreqInfo[] list)
        {
            if (this.OnGetFrequencyList != null)
            {
                try
                {
                    this.OnGetFrequencyList(list);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Returns null when the ID is not cached.
        /// </summary>
        public iDasDeviceInfo GetDevice(int deviceID)
        {
            iDasDeviceInfo device = null;
            lock (this.TotalDeviceList)
            {
                if (this.TotalDeviceList.ContainsKey(deviceID))
                {
                    device = this.TotalDeviceList[deviceID];
                }
            }
            return device;
        }
        /// <summary>
        /// Returns null when the cache is empty. When departments are cached, only devices whose
        /// DepartmentID is a cached department key are returned, sorted by DeviceID, which can give
        /// an empty array; with no departments the full list comes back in dictionary order.
        /// </summary>
        public iDasDeviceInfo[] GetDeviceList()
        {
            if (this.TotalDeviceList.Count > 0)
            {
                iDasDeviceInfo[] ret = null;

                lock (this.TotalDeviceList)
                {
                    ret = this.TotalDeviceList.Values.ToArray();
                }

                if (ret != null && ret.Length > 0)
                {
                    int[] depIDs = null;
                    lock (this.DepartmentList)
                    {
                        depIDs = this.DepartmentList.Keys.ToArray<int>();
                    }
                    if (depIDs != null && depIDs.Length > 0)
                    {
                        // With departments {1, 3} and devices 7 (dept 1), 2 (dept 2) and 5 (dept
                        // 3), the result is devices 5 then 7.
                        return ret.Where(d => depIDs.Contains(d.DepartmentID)).OrderBy(d => d.DeviceID).ToArray<iDasDeviceInfo>();
                    }
                }
                return ret;
            }
            return null;
        }
        public bool ContainsDevice(int deviceID)
        {
            return this.TotalDeviceList.ContainsKey(deviceID);
        }
        /// <summary>
        /// Returns an empty array before any group reply and never null.
        /// </summary>
        public iDasGroupInfo[] GetGroupList()
        {
            return this.TotalGroupList.Values.ToArray();
        }
        public iDasGroupInfo GetGroup(int groupID)
        {
            iDasGroupInfo group = null;
            lock (this.TotalGroupList)
            {
                if (this.TotalGroupList.ContainsKey(groupID))
                {
                    group = this.TotalGroupList[groupID];
                }
            }
            return group;
        }
        public iDasSiteInfo[] GetSiteList()
        {
            iDasSiteInfo[] ret = null;
            lock (this.TotalSiteList)
            {
                ret = this.TotalSiteList.Values.ToArray();
            }
            return ret;
        }
        public iDasChannelInfo[] GetChannelList()
        {
            iDasChannelInfo[] ret = null;
            lock (this.TotalChannelList)
            {
                ret = this.TotalChannelList.Values.ToArray();
            }
            return ret;
        }
        /// <summary>
        /// Matches Sitename with ==, which is case-sensitive; returns an empty list, never null,
        /// when nothing matches.
        /// </summary>
        public List<iDasChannelInfo> GetChannelBySiteName(string siteName)
        {
            List<iDasChannelInfo> ret = new List<iDasChannelInfo>();
            iDasChannelInfo[] channels = this.TotalChannelList.Values.ToArray();
            if (channels != null && channels.Length > 0)
            {
                foreach (iDasChannelInfo channel in channels)
                {
                    if (channel.Sitename == siteName)
                    {
                        ret.Add(channel);
                    }
                }
            }
            return ret;
        }
        public iDasChannelInfo GetChannel(int channelID)
        {
            iDasChannelInfo channel = null;
            lock (this.TotalChannelList)
            {
                if (this.TotalChannelList.ContainsKey(channelID))
                {
                    channel = this.TotalChannelList[channelID];
                }
            }
            return channel;
        }
        /// <summary>
        /// Returns the departments in dictionary order, or an empty array before any reply.
        /// </summary>
        public iDasDepartment[] GetDepartmentList()
        {
            iDasDepartment[] ret = null;
            if (this.DepartmentList != null)
            {
                lock (this.DepartmentList)
                {
                    ret = this.DepartmentList.Values.ToArray();
                }
            }
            return ret;
        }
        public iDasUserIDMapper[] GetUserIDMapperList()
        {
            iDasUserIDMapper[] ret = null;
            if (this.UserIDMapper != null)
            {
                lock (this.UserIDMapper)
                {
                    ret = this.UserIDMapper.Values.ToArray();
                }
            }
            return ret;
        }
        /// <summary>
        /// The key is the mapper's DepartmentID string; null when absent.
        /// </summary>
        public iDasUserIDMapper GetUserIDMapper(string departmentID)
        {
            iDasUserIDMapper ret = null;
            if (this.UserIDMapper != null)
            {
                lock (this.UserIDMapper)
                {
                    if (this.UserIDMapper.ContainsKey(departmentID))
                    {
                        ret = this.UserIDMapper[departmentID];
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the direct children whose parentID equals parentID, not deeper descendants; an
        /// empty array when none, and null only if the query throws.
        /// </summary>
        public iDasDepartment[] GetSubDepartmentList(int parentID)
        {
            iDasDepartment[] ret = null;
            try
            {
                lock (this.DepartmentList)
                {
                    var query = this.DepartmentList.Values.Where(d => d.parentID == parentID);
                    ret = query.ToArray<iDasDepartment>();
                }
            }
            catch (Exception ex)
            {
            }
            return ret;
        }


        private void CallEventOnInitCallback(InitEvnetArgs args, string msg)
        {
            if (this.OnInitCallback != null)
            {
                // Message is set only for a non-empty msg, so an empty msg keeps whatever text a
                // failed step stored in args. Nothing happens when there are no subscribers.
                if (args != null && !string.IsNullOrEmpty(msg))
                {
                    args.Message = msg;
                }
                this.OnInitCallback(args);
            }
        }
        #endregion
    }
}
