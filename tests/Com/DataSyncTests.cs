/*
 * Starts an iDasServer on a free loopback port for each test and destroys it in Dispose; xUnit
 * builds a new instance per test, so every test gets its own server and port. Each test drives
 * iHamDataService through Init and then fetches departments, frequencies, sites, channels and
 * user-ID mappers. Results that arrive through events are caught in a TaskCompletionSource and
 * awaited for up to 20 s. Every delivered list is compared with the matching records read straight
 * from the XML file the server was started with.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml.Linq;
using com.jalvovan.iham;
using Xunit;

namespace Tests.Com
{
    // iHamDataService as QTUserSystem drives it, against the stand-in iDas server on a free loopback port.
    public class DataSyncTests : IDisposable
    {
        /// <summary>
        /// Both the server and the expected-value helper read this one file, so the two sides of
        /// every comparison come from the same data.
        /// </summary>
        static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iDasData.xml");
        /// <summary>
        /// The server writes its log here; the first test locks it and searches it for the device
        /// status that Init sends.
        /// </summary>
        readonly StringWriter log = new StringWriter();
        readonly int port = FreePort();
        readonly Ice.Communicator server;

        public DataSyncTests() { server = iDasServer.Program.Start(port, DataFile, log); }

        public void Dispose() { server.destroy(); }

        /// <summary>
        /// Binding port 0 lets the OS choose an unused loopback port. The listener is stopped
        /// straight away so that the server, or nobody at all, can take the port next.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        static T Wait<T>(TaskCompletionSource<T> t)
        {
            // Result is read only after Wait succeeds, so a missing answer fails with this message
            // instead of blocking the test forever.
            Assert.True(t.Task.Wait(20000), "no answer within 20 s");
            return t.Task.Result;
        }

        static InitEvnetArgs Init(iHamDataService s, int port, string password)
        {
            var done = new TaskCompletionSource<InitEvnetArgs>();
            // Init raises several callbacks, and only the one with IsFinished set completes the
            // task. TrySetResult keeps a second finished callback from throwing.
            s.OnInitCallback += e => { if (e.IsFinished) done.TrySetResult(e); };
            // The 9001 passed here is the value the first test later finds in the server log after
            // "iDasDeviceStatue device".
            s.Init("127.0.0.1", port, "admin", password, 9001, true);
            return Wait(done);
        }

        // The values of one attribute of one kind of record in the data file, sorted.
        static string[] Data(string element, string attribute) =>
            XDocument.Load(DataFile).Root.Elements(element).Select(e => (string)e.Attribute(attribute)).OrderBy(v => v).ToArray();

        /// <summary>
        /// Keys are turned into invariant-culture strings, so numeric fields such as FreqRx compare
        /// with the attribute text whatever the culture. Both sides are sorted, so the order of
        /// delivery does not matter.
        /// </summary>
        static string[] Sorted<T>(T[] items, Func<T, object> key) =>
            items.Select(i => Convert.ToString(key(i), CultureInfo.InvariantCulture)).OrderBy(v => v).ToArray();

        [Fact]
        public void DataSyncDeliversWhatTheServerHolds()
        {
            var s = new iHamDataService();
            var init = Init(s, port, "admin123");
            Assert.True(init.InitResult, init.Message);
            Assert.Equal("初始化成功.", init.Message);

            var deps = new TaskCompletionSource<com.PelviLio.iDasDataType.iDasDepartment[]>();
            // The handler takes two arguments and uses only the first, the department array.
            s.OnGetDepartmentList += (d, v) => deps.TrySetResult(d);
            s.GetDepartmentListFromServer("");
            Assert.Equal(Data("iDasDepartment", "DepartmentID"), Sorted(Wait(deps), d => d.DepartmentID));

            var freqs = new TaskCompletionSource<com.PelviLio.iDasDataType.iDasFreqInfo[]>();
            s.OnGetFrequencyList += f => freqs.TrySetResult(f);
            s.GetFrequencyListFromServer();
            Assert.Equal(Data("iDasFreqInfo", "FreqRx"), Sorted(Wait(freqs), f => f.FreqRx));

            // Sites and channels are returned directly after Init, so no event or wait is needed
            // here.
            Assert.Equal(Data("iDasSiteInfo", "SiteName"), Sorted(s.GetSiteList(), x => x.SiteName));
            Assert.Equal(Data("iDasChannelInfo", "ChannelID"), Sorted(s.GetChannelList(), c => c.ChannelID));

            var maps = new TaskCompletionSource<com.PelviLio.iDasDataType.iDasUserIDMapper[]>();
            s.OnGetUserIDMapperList += m => maps.TrySetResult(m);
            s.GetUserIDMapperFromServer();
            Assert.Equal(Data("iDasUserIDMapper", "DepartmentID"), Sorted(Wait(maps), m => m.DepartmentID));

            // Init also announces the monitor's own status to the server.
            lock (log) Assert.Contains("iDasDeviceStatue device 9001", log.ToString());
        }

        [Fact]
        public void WrongPasswordEndsWithLoginFailed()
        {
            var init = Init(new iHamDataService(), port, "wrong");
            Assert.False(init.InitResult);
            Assert.Equal("验证用户登录失败.", init.Message);
        }

        [Fact]
        public void NoServerEndsWithConnectFailure()
        {
            // A second call to FreePort gives a port that no listener holds, so the connection
            // attempt is refused.
            int closed = FreePort();
            var init = Init(new iHamDataService(), closed, "admin123");
            Assert.False(init.InitResult);
            Assert.StartsWith("connect to 127.0.0.1:" + closed + " failed", init.Message);
        }
    }
}
