/*
 * End-to-end tests of the main program against a radio process on a pseudo-terminal pair. Radio
 * copies the radio program's ini and optional block files into a temporary folder, links two pty
 * ends with socat and starts the radio on end A, collecting its output lines in Log. Window runs
 * QTUserSystem on its own STA thread with argv[0] inside a temporary run folder. It answers
 * message boxes from a timer on that thread and drives the window by invoking its private handlers
 * through reflection. RadioTests share one Window through the xUnit collection fixture, and
 * Written performs the sample file's write once, keeping the blocks for the read and clone tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MidaVel;
using MiteDor;
using Tests.MainWindow;
using Xunit;

namespace Tests.Radio
{
    /// <summary>One main window serves these tests; it runs after the parallel tests, alone.</summary>
    [CollectionDefinition("Main window", DisableParallelization = true)]
    public class MainWindowCollection : ICollectionFixture<Window> { }

    /// <summary>The stand-in radio (stubs/radio) in a folder of its own, on a socat pty pair; Port is the program's end.</summary>
    public sealed class Radio : IDisposable
    {
        /// <summary>
        /// Each radio gets its own GUID-named folder, so radios running side by side, as in the
        /// three-radio test, never share an ini, blocks or pty links.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "radio" + Guid.NewGuid().ToString("N"));
        public string Port => Dir + "/B";
        /// <summary>
        /// Filled from the output event's thread; the handler and Logged each take the lock on Log.
        /// </summary>
        public readonly List<string> Log = new List<string>();
        readonly Process socat, radio;

        /// <summary>
        /// blocks, when given, is a folder whose files become the radio's starting blocks. settings
        /// go on the radio's command line after its port, as the theory's MEI= and SoftVersion=
        /// values do.
        /// </summary>
        public Radio(string blocks = null, params string[] settings)
        {
            Directory.CreateDirectory(Dir + "/blocks");
            if (blocks != null)
                foreach (string f in Directory.GetFiles(blocks)) File.Copy(f, Path.Combine(Dir, "blocks", Path.GetFileName(f)));
            File.Copy(Window.Bin("radio.ini"), Dir + "/radio.ini");
            // raw and echo=0 on both ends pass bytes through unchanged and stop each pty from
            // echoing them back to the sender.
            socat = Start("socat", $"pty,raw,echo=0,link={Dir}/A pty,raw,echo=0,link={Port}");
            Window.Wait(() => File.Exists(Port) && File.Exists(Dir + "/A"), 10);
            radio = Start("mono", $"{Window.Bin("radio.exe")} {Dir}/radio.ini Port={Dir}/A " + string.Join(" ", settings));
            // The handler is attached before BeginOutputReadLine so the first lines are not
            // missed; the radio logging 'radio: on' marks it ready.
            radio.OutputDataReceived += (s, e) => { lock (Log) Log.Add(e.Data); };
            radio.BeginOutputReadLine();
            Window.Wait(() => Logged("radio: on"), 20);
        }

        static Process Start(string file, string args) =>
            Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });

        /// <summary>
        /// Matches a substring against every line so far; null Data, raised when the output stream
        /// ends, is skipped.
        /// </summary>
        public bool Logged(string text) { lock (Log) return Log.Any(l => l != null && l.Contains(text)); }
        public string Ini => File.ReadAllText(Dir + "/radio.ini");
        public byte[] Block(int id) => File.ReadAllBytes($"{Dir}/blocks/{id}.bin");

        public void Dispose()
        {
            // Kill on a process that has already exited throws InvalidOperationException, which is
            // ignored so the other process is still stopped and the folder still deleted.
            foreach (var p in new[] { radio, socat }) { try { p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { } }
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// QTUserSystem with its message loop on an STA thread, Application.StartupPath (argv[0] on Mono) in a
    /// folder of its own (Config in English, DefaultFile, UpdateFile). Message boxes are answered by
    /// Answer (default Yes/OK) and their texts kept; other dialogs go to Dialog.
    /// </summary>
    public sealed class Window : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly string RunPath = Path.Combine(Path.GetTempPath(), "main" + Guid.NewGuid().ToString("N"));
        public QTUserSystem W;
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Answer maps a box's text to the result to give it, and None leaves the box open. Dialog
        /// is offered each other visible form on every tick until it returns true.
        /// </summary>
        public Func<string, DialogResult> Answer;
        public Func<Form, bool> Dialog;
        /// <summary>
        /// Holds the latest exception from the UI thread's unhandled exceptions or from a handler
        /// run by Click; Reset clears it.
        /// </summary>
        public Exception Error;
        readonly string[] args = Environment.GetCommandLineArgs();
        /// <summary>
        /// Forms already met, so a box's text enters Boxes once however many ticks it stays open.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        string written;
        public List<string> WriteLog, WriteBoxes;

        public Window()
        {
            foreach (string d in new[] { "Config", "DefaultFile", "UpdateFile" }) Directory.CreateDirectory(Path.Combine(RunPath, d));
            // The language value zh-CHS is replaced by en so boxes and status texts can be matched
            // in English.
            File.WriteAllText(RunPath + "/Config/Config.qtd", File.ReadAllText(Bin("Config/Config.qtd")).Replace(">zh-CHS<", ">en<"));
            // Putting argv[0] inside RunPath makes Application.StartupPath the run folder, the one
            // holding Config, DefaultFile and UpdateFile.
            MainWindowHost.mono_runtime_set_main_args(1, new[] { RunPath + "/MiteDor.exe" });
            // Load exits when the mutex of an earlier window is still alive.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Reset();
            // The window and the timer are both created on this thread. The 100 ms Windows Forms
            // timer ticks through the message loop, so Answering also runs while a modal box's own
            // loop is active.
            var ui = new Thread(() =>
            {
                Application.ThreadException += (s, e) => Error = e.Exception;
                W = new QTUserSystem();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Answering();
                timer.Start();
                Application.Run(W);
            });
            // STA, as Windows Forms requires; background, so a window left open does not keep the
            // process alive.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // The window counts as ready once its handle exists and its MdComm field is set,
            // within 60 s.
            Wait(() => W != null && W.IsHandleCreated && Get(W, "MdComm") != null, 60);
        }

        public void Reset()
        {
            // The save question is tested first because it also starts with 'Do you want'. It gets
            // No, other questions get Yes and every other text gets OK, so 'Do you want to write
            // device now?' gets Yes.
            Answer = t => t.StartsWith("Do you want to save") ? DialogResult.No : t.StartsWith("Do you want") ? DialogResult.Yes : DialogResult.OK;
            Dialog = f => false;
            lock (Boxes) Boxes.Clear();
            Error = null;
        }

        // A box is clicked on every tick until it has its answer: a click before its modal loop starts is lost.
        void Answering()
        {
            // Takes the visible forms other than the main window and the progress form, copied to
            // a list because clicks and dialogs can change OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != W && !(f is FormProgress) && f.Visible).ToList())
            {
                var text = MainWindowHost.MessageText(f);
                if (text != null)
                {
                    if (seen.Add(f)) lock (Boxes) Boxes.Add(text);
                    // A result already set means the box is closing, so it is not clicked again.
                    if (f.DialogResult != DialogResult.None) continue;
                    var button = MainWindowHost.AnswerButton(f, Answer(text));
                    // When there is no button for the answer, as with None, the box is left open.
                    if (button != null) f.BeginInvoke((Action)button.PerformClick);
                }
                else if (!seen.Contains(f) && Dialog(f))
                {
                    seen.Add(f);
                }
            }
        }

        public static string Bin(string file) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        /// <summary>
        /// Reads a field by name; an unknown name makes GetField return null, and the call then
        /// throws.
        /// </summary>
        public static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        public static T Ctl<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        /// <summary>Types into the dialog's boxes and clicks its button, on the dialog's own thread.</summary>
        public static bool Fill(Form f, string button, params string[] boxText) => Do(f, () =>
        {
            // boxText alternates a box name and its text, for example tbx_Password followed by
            // zz9.
            for (int i = 0; i < boxText.Length; i += 2) Ctl<TextBox>(f, boxText[i]).Text = boxText[i + 1];
            Ctl<Button>(f, button).PerformClick();
        });

        /// <summary>
        /// Posts the action and returns true at once, so it can end an &amp;&amp; chain inside a
        /// Dialog lambda.
        /// </summary>
        public static bool Do(Form f, Action a)
        {
            f.BeginInvoke(a);
            return true;
        }

        /// <summary>Runs a handler of the window (a menu or toolbar click) on its thread, without waiting.</summary>
        public void Click(string handler) => W.BeginInvoke((Action)(() =>
        {
            // Handlers get a null sender. A thrown exception arrives wrapped in
            // TargetInvocationException, so Error keeps its inner exception.
            try { W.GetType().GetMethod(handler, Any).Invoke(W, new object[] { null, EventArgs.Empty }); }
            catch (Exception ex) { Error = ex.InnerException ?? ex; }
        }));

        public T On<T>(Func<T> f) => (T)W.Invoke(f);
        public string Status => On(() => ((ToolStripStatusLabel)Get(W, "statusSp_Log")).Text);
        public XmlDal Dal => (XmlDal)Get(W, "xmlDal");
        public MiteDor.Models.Md_Comm Comm => (MiteDor.Models.Md_Comm)Get(W, "MdComm");
        public bool Box(string text) { lock (Boxes) return Boxes.Contains(text); }

        public static void Wait(Func<bool> done, int seconds, string what = "")
        {
            // Polls every 100 ms, up to seconds × 10 times, then asserts once more so a late
            // success still passes; a value of 10 gives about 10 s.
            for (int i = 0; i < seconds * 10 && !done(); i++) Thread.Sleep(100);
            Assert.True(done(), "time-out " + what);
        }

        /// <summary>Waits for a message box and the end of the job, and checks that no handler threw.</summary>
        public void WaitBox(string text, int seconds = 60, bool end = true)
        {
            // An exception from a handler also ends the wait, and the test then fails at
            // Assert.Null without waiting for the time-out.
            Wait(() => Box(text) || Error != null, seconds, string.Join(" | ", Boxes) + " | " + Status);
            Assert.Null(Error);
            // The job ends when the window is enabled again (COMM is then reopened on the radio's pty).
            if (end) Wait(() => On(() => W.Enabled && !Application.OpenForms.OfType<FormProgress>().Any()), 10, "window not enabled again");
        }

        /// <summary>Runs a handler and leaves the box with this text open for ms before answering it; waits for the job's end.</summary>
        public void HoldBox(string handler, string text, int seconds, int ms)
        {
            bool hold = true;
            var answer = Answer;
            // Only the box with this text is answered None while hold is true; other texts keep
            // the earlier answers, and the wrapper stays in place until the next Reset.
            Answer = t => hold && t == text ? DialogResult.None : answer(t);
            Click(handler);
            // The first WaitBox waits only for the box; the second, after the hold, waits for the
            // job's end.
            WaitBox(text, seconds, false);
            Thread.Sleep(ms);
            hold = false;
            WaitBox(text);
        }

        /// <summary>COMM selected and connected to the radio's end of the pty pair.</summary>
        public void Connect(Radio r)
        {
            if (Dal.e_PortType != XmlDal.DalPortType.COMM) Click("MenuSp_COMM_Click");
            On(() => ((ToolStripComboBox)Get(W, "toolSpCbx_Comm")).Text = r.Port);
            // A button reading Disconnect means a connection is open, so it is closed first.
            if (On(() => ((ToolStripButton)Get(W, "toolSpBtn_Connect")).Text) == "Disconnect") Click("toolSpBtn_Connect_Click");
            // A job's end reopens the port; choosing COMM again leaves it open.
            On(() => { Comm.Close(); return 0; });
            Click("toolSpBtn_Connect_Click");
            Wait(() => Status == "Port has been connected!", 10);
        }

        /// <summary>File ▸ Open of the sample file through the open-file dialog.</summary>
        public void OpenSample()
        {
            string file = Bin("DataFile/X-550-T-U3.qtd");
            bool chosen = false;
            // Only a file dialog is handled: Do posts the choice to the dialog's thread and
            // returns true, and the last assignment records the choice. Any other form ends the
            // chain at the is test and returns false.
            Dialog = f => MainWindowHost.FileDialogOf(f) is FileDialog d && Do(f, () => MainWindowHost.Choose(d, file)) && (chosen = true);
            Click("MenuSp_Open_Click");
            // The file may be open already: the job ends when the dialog has closed.
            Wait(() => chosen && On(() => W.Enabled && Get(W, "CurrentFilePath") as string == file) || Error != null, 30);
            Assert.Null(Error);
            // Put back so later forms are not taken for the open dialog.
            Dialog = f => false;
        }

        /// <summary>The blocks the sample file's write leaves in the radio (written once, by the Write job).</summary>
        public string Written()
        {
            if (written != null) return written;
            using (var r = new Radio())
            {
                OpenSample();
                Connect(r);
                // The success box is left open longer than the write time-out (8 x 500 ms).
                HoldBox("toolSpBtn_WritePara_Click", "Write device successful!", 300, 5000);
                // The boxes, the blocks and the radio's log are taken while the radio still
                // exists. The blocks are moved into RunPath so they outlive this radio's Dispose
                // and are removed along with the window.
                lock (Boxes) WriteBoxes = Boxes.ToList();
                written = Path.Combine(RunPath, "written");
                Directory.Move(r.Dir + "/blocks", written);
                Directory.CreateDirectory(r.Dir + "/blocks");
                WriteLog = r.Log.ToList();
            }
            return written;
        }

        public void Dispose()
        {
            // Closing and disposing run on the window's thread; any exception is ignored so the
            // arguments are still restored and the folder removed.
            try { W.Invoke((Action)(() => { Comm.Close(); W.Dispose(); })); } catch (Exception) { }
            MainWindowHost.mono_runtime_set_main_args(args.Length, args);
            Directory.Delete(RunPath, true);
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    [Collection("Main window")]
    public class RadioTests
    {
        readonly Window m;

        public RadioTests(Window m)
        {
            // xUnit builds RadioTests once per test with the shared Window, and Reset clears the
            // boxes, error and answers the previous test left.
            this.m = m;
            m.Reset();
        }

        static void SetName(Radio r, string name)
        {
            // Clears the first 16 bytes of block 1 and writes the name there in UTF-8; Clone-me,
            // for example, fills 8 of them.
            byte[] b = r.Block(1);
            Array.Clear(b, 0, 16);
            Encoding.UTF8.GetBytes(name).CopyTo(b, 0);
            File.WriteAllBytes(r.Dir + "/blocks/1.bin", b);
        }

        /// <summary>Set ▸ Password: its dialog opens once the radio has answered the query; it is closed unused.</summary>
        void PasswordQuery(Radio r)
        {
            bool shown = false;
            // Only FormPasswordSet is handled: shown is set and Close is posted. The radio's log
            // must then show the query it answered.
            m.Dialog = f => f is FormPasswordSet && (shown = true) && Window.Do(f, f.Close);
            m.Click("MenuSp_PasswordSet_Click");
            Window.Wait(() => shown, 10);
            Assert.True(r.Logged("> AT+QW_U_EN?"));
        }

        [Fact]
        public void PortTypes_CommConnectsAndDisconnects_EachTypeReachesItsRadio()
        {
            using (var c = new Radio())
            using (var u = new Radio())
            using (var d = new Radio())
            {
                // One radio per port type: c through COMM, u through USB and d through MDriver.
                // The pty paths of u and d are handed over in HIDDLL_DEVICE and
                // MOTODRIVERDLL_DEVICE, and USB connects on selection alone.
                m.Connect(c);
                PasswordQuery(c);
                m.Click("toolSpBtn_Connect_Click");
                Window.Wait(() => m.Status == "Port unconnected!", 10);
                Assert.False(m.On(() => m.Comm.IsOpen()));

                Environment.SetEnvironmentVariable("HIDDLL_DEVICE", u.Port);
                m.Click("MenuSp_USB_Click");
                Window.Wait(() => m.Status == "Device connected!", 10);
                PasswordQuery(u);

                Environment.SetEnvironmentVariable("MOTODRIVERDLL_DEVICE", d.Port);
                m.Click("MenuSp_MDriver_Click");
                m.Click("toolSpBtn_Connect_Click");
                Window.Wait(() => m.Status == "Port has been connected!", 10);
                PasswordQuery(d);
                m.Click("toolSpBtn_Connect_Click");
                Window.Wait(() => m.Status == "Port unconnected!", 10);

                m.Click("MenuSp_COMM_Click");
                // Read on the window's thread, so after the handler that also saves the setting.
                Window.Wait(() => m.On(() => m.Dal.e_PortType) == XmlDal.DalPortType.COMM, 10);
                Assert.Contains("<PortType>COMM</PortType>", File.ReadAllText(m.RunPath + "/Config/Config.qtd"));
                Assert.Null(m.Error);
                // Cleared so later tests do not see them.
                Environment.SetEnvironmentVariable("HIDDLL_DEVICE", null);
                Environment.SetEnvironmentVariable("MOTODRIVERDLL_DEVICE", null);
            }
        }

        // Selecting COMM again attached one more DataReceived handler each time.
        [Fact]
        public void CommSelectedAgain_KeepsOneReceiveHandler()
        {
            m.Click("MenuSp_COMM_Click");
            m.Click("MenuSp_COMM_Click");
            // The SerialPort's handlers are read from Component.Events using the key stored in its
            // private data_received field; two selections in a row must leave exactly one
            // delegate.
            var port = m.On(() => Window.Get(m.Comm, "serialPort"));
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(port);
            var key = typeof(SerialPort).GetField("data_received", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(port);
            Assert.Single(events[key].GetInvocationList());
        }

        [Fact]
        public void Write_RadioStoresEveryBlockOfTheWriteOrder()
        {
            string blocks = m.Written();
            var stored = Directory.GetFiles(blocks).Select(f => int.Parse(Path.GetFileNameWithoutExtension(f)));
            // The LOGO block (39) is announced and then skipped, as the write order does.
            var named = m.WriteLog.Select(l => Regex.Match(l ?? "", @"^> AT\+SW_WNDP_H=(\d+),")).Where(x => x.Success)
                .Select(x => int.Parse(x.Groups[1].Value)).Where(id => id != 39);
            // Both sides are sorted, so the radio must store exactly the announced blocks, once
            // each. The subset check then names blocks that must be among them.
            Assert.Equal(named.OrderBy(i => i), stored.OrderBy(i => i));
            Assert.Subset(new HashSet<int>(stored), new HashSet<int>(new[] { 1, 2, 3, 76, 4, 14, 38, 40, 52, 59, 60, 61, 75 }));
            // The last line the radio logged that starts with '>' must be the reset command.
            Assert.Equal("> AT+SM_RESET*2A", m.WriteLog.Last(l => l != null && l.StartsWith(">")));
            Assert.Equal(new[] { "Do you want to write device now?", "Write device successful!" }, m.WriteBoxes.Skip(m.WriteBoxes.Count - 2));
        }

        /// <summary>Clicks the tree node of the page and returns the page's device-name box, on the window's thread.</summary>
        TextBox PhoneName() => m.On(() =>
        {
            var tree = (TreeView)Window.Get(m.W, "treeView");
            tree.SelectedNode = MainWindowHost.Walk(tree.Nodes).First(n => Convert.ToString(n.Tag) == "UI_Dev_Para");
            // Setting SelectedNode does not raise Click, so treeView_Click is invoked by hand
            // before the page's box is looked up.
            m.W.GetType().GetMethod("treeView_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m.W, new object[] { tree, EventArgs.Empty });
            return Window.Ctl<TextBox>(m.W, "tbx_PhoneName");
        });

        // The device name is edited and keeps the focus while the read clears the page.
        [Fact]
        public void Read_TreeAndPagesShowTheRadiosValues_DefaultFileSaved()
        {
            using (var r = new Radio(m.Written()))
            {
                // The radio's name differs from the sample file's, so both the saved default.qtd
                // and the page, selected again afterwards, show that the read replaced the file's
                // value.
                SetName(r, "Stand-in");
                m.OpenSample();
                m.Connect(r);
                var box = PhoneName();
                Assert.True(m.On(() => box.Focus()));
                m.On(() => box.Text = "Edited");
                m.Click("toolSpBtn_ReadPara_Click");
                m.WaitBox("Read device successful!");
                string saved = File.ReadAllText(m.RunPath + "/DefaultFile/default.qtd");
                Assert.Contains("<Data Name=\"PhoneNickName\">Stand-in</Data>", saved);
                Assert.Equal("Stand-in", m.On(() => PhoneName().Text));
            }
        }

        [Fact]
        public void Clone_KeepsTheRadiosNameAndWritesTheFilesParameters()
        {
            string blocks = m.Written();
            using (var r = new Radio(blocks))
            {
                SetName(r, "Clone-me");
                byte[] b1 = r.Block(1);
                // XOR with 0x55 makes byte 16 differ from its written value, and block 60 is
                // zeroed at its written length. Clone must keep the radio's name, yet restore both
                // from the written blocks.
                b1[16] ^= 0x55;
                File.WriteAllBytes(r.Dir + "/blocks/1.bin", b1);
                File.WriteAllBytes(r.Dir + "/blocks/60.bin", new byte[r.Block(60).Length]);
                m.OpenSample();
                m.Connect(r);
                m.Click("toolSpBtn_Clone_Click");
                m.WaitBox("Clone device successful!", 300);
                Assert.Equal("Clone-me", Encoding.UTF8.GetString(r.Block(1), 0, 8));
                Assert.Equal(File.ReadAllBytes(blocks + "/1.bin")[16], r.Block(1)[16]);
                Assert.Equal(File.ReadAllBytes(blocks + "/60.bin"), r.Block(60));
            }
        }

        [Fact]
        public void Password_SetAndCleared_ReadAsksForIt()
        {
            using (var r = new Radio())
            {
                m.Connect(r);
                // Fill types the password into both new-password boxes and clicks btn_NewKeySet;
                // PasswordEnabled in the radio's ini shows the password was stored.
                m.Dialog = f => f is FormPasswordSet && Window.Fill(f, "btn_NewKeySet", "tbx_NewKeySet", "a1b2", "tbx_NewKeyConfirm", "a1b2");
                m.Click("MenuSp_PasswordSet_Click");
                m.WaitBox("New password set successfully！");
                Assert.Contains("PasswordEnabled=1", r.Ini);

                // The refusal is left open longer than the password form's time-out (3 s).
                m.Dialog = f => f is FormPasswordRW && Window.Fill(f, "btn_OK", "tbx_Password", "zz9");
                m.HoldBox("toolSpBtn_ReadPara_Click", "Password is invalid, prohibit reading and writing!", 60, 4000);
                Assert.DoesNotContain("Password check time-out!", m.Boxes);
                // No block query may reach the radio after the wrong password zz9.
                Assert.False(r.Logged("AT+SW_QNDP_H"));

                m.Dialog = f => f is FormPasswordRW && Window.Fill(f, "btn_OK", "tbx_Password", "a1b2");
                m.Click("toolSpBtn_ReadPara_Click");
                m.WaitBox("Read device successful!");

                m.Dialog = f => f is FormPasswordSet && Window.Fill(f, "btn_ClearPassword", "tbx_OldKeySet", "a1b2");
                m.Click("MenuSp_PasswordSet_Click");
                m.WaitBox("Password cleared successfully！");
                Assert.Contains("PasswordEnabled=0", r.Ini);
            }
        }

        [Fact]
        public void UpdateBase_ImageReachesTheRadio()
        {
            using (var r = new Radio())
            {
                var image = new byte[3000];
                // 3000 bytes from a seed of 9, so every run repeats the same image, are placed in
                // the UpdateFile folder under the name the update uses.
                new Random(9).NextBytes(image);
                File.WriteAllBytes(m.RunPath + "/UpdateFile/M300_Dmr_Main_V2.bin", image);
                m.Connect(r);
                m.Click("MenuSp_UpdateBase_Click");
                m.WaitBox("Update base successful!");
                Assert.Equal(100, ((ProgressBar)Window.Get(Window.Get(m.W, "formProgress"), "pgb_ParaControl")).Value);
                Assert.Equal(image, File.ReadAllBytes(r.Dir + "/image.bin"));
            }
        }

        [Theory]
        [InlineData("MEI=P-550-T-U3-A-05000", "Device code is not supported, reading parameters is prohibited!")]
        [InlineData("SoftVersion=V1.3.48", "Device does not acted, reading parameters is prohibited!")]
        public void Read_RefusedForAnUnsupportedModelOrAnOldVersion(string setting, string message)
        {
            // Each case adds one setting to the radio's command line; the read must stop at the
            // check, before any block query is sent.
            using (var r = new Radio(null, setting))
            {
                m.Connect(r);
                m.Click("toolSpBtn_ReadPara_Click");
                m.WaitBox(message);
                Assert.False(r.Logged("AT+SW_QNDP_H"));
            }
        }
    }
}
