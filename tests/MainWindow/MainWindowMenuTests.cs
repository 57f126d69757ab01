/*
 * Shows QTUserSystem in a temporary startup folder on an STA thread and reaches its private fields
 * and handlers through reflection. The window's own WinForms timers are run by Pump, which calls
 * DoEvents until a condition holds. Tree builds the device tree by setting BaseType and
 * TreeRefreshFlg and waiting for nodes to appear. The tests right-click tree nodes, open the
 * data-sync page twice, and force a clone time-out. After each run the process arguments are
 * restored and the folder is deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MidaVel;
using MiteDor;
using MiteDor.UserControls;
using Xunit;

namespace Tests.MainWindow
{
    /// <summary>The main window's tree menu, data-sync page and clone time-out.</summary>
    public class MainWindowMenuTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        static void Set(object o, string name, object v) => o.GetType().GetField(name, Any).SetValue(o, v);
        static object Call(object o, string name, params object[] a) => o.GetType().GetMethod(name, Any).Invoke(o, a);

        /// <summary>
        /// The entry point is looked up in the running Mono process itself and is used to set
        /// argv[0].
        /// </summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Shows QTUserSystem on an STA thread with Application.StartupPath (argv[0] on Mono) in a
        /// folder of its own holding Config\Config.qtd; message boxes are closed, their texts kept.
        /// </summary>
        static void RunMain(Action<QTUserSystem, List<string>> body)
        {
            string dir = Path.Combine(Path.GetTempPath(), "main" + Guid.NewGuid().ToString("N"));
            string exe = Path.Combine(dir, "exe");
            Directory.CreateDirectory(Path.Combine(exe, "Config"));
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Config.qtd");
            File.Copy(config, Path.Combine(exe, "Config", "Config.qtd"));
            File.Copy(config, exe + "\\Config\\Config.qtd", true);
            // The real arguments are kept so the finally block can put them back.
            string[] args = Environment.GetCommandLineArgs();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var boxes = new List<string>();
                // The window is created on the STA thread, so its controls and timers belong to
                // that thread and its timer ticks run there.
                var w = new QTUserSystem();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Every other open form is closed and its msgbox_text is recorded. A form
                    // without that field adds an empty string, because Convert.ToString of null
                    // returns empty.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != w).ToList())
                    {
                        boxes.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Any)?.GetValue(f)));
                        f.Close();
                    }
                };
                try
                {
                    w.Show();
                    timer.Start();
                    body(w, boxes);
                }
                catch (Exception ex) { error = ex; }
                finally { timer.Stop(); w.Dispose(); }
            });
            try
            {
                mono_runtime_set_main_args(1, new[] { Path.Combine(exe, "MiteDor.exe") });
                // Load exits when the mutex of an earlier window is still alive.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            finally
            {
                mono_runtime_set_main_args(args.Length, args);
                Directory.Delete(dir, true);
                // Collecting again after the run lets this window's finalizer release its mutex,
                // so the next test's Load does not exit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // A new exception carries the same message and holds the original as its inner
            // exception.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Lets the window's timers run until done() holds (at most 5 s).</summary>
        static void Pump(Func<bool> done)
        {
            // 500 rounds of about 10 ms give the roughly 5 s limit. DoEvents runs the pending
            // timer ticks on this thread.
            for (int i = 0; i < 500 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // done() is checked once more, so a condition that never became true fails the test.
            Assert.True(done());
        }

        /// <summary>The tree of an X550N, built as after a read: TreeRefreshFlg in CommonTimer_Tick.</summary>
        static TreeView Tree(QTUserSystem w)
        {
            ((XmlDal)Get(w, "xmlDal")).D_Dev_MEI_Structs.BaseType = "X550N";
            // CommonTimer_Tick builds the tree when it sees this flag, so no nodes exist until
            // Pump lets it run.
            Set(w, "TreeRefreshFlg", true);
            var tree = (TreeView)Get(w, "treeView");
            Pump(() => tree.Nodes.Count > 0);
            return tree;
        }

        static TreeNode Node(TreeView tree, string tag) =>
            Flat(tree.Nodes).First(n => Convert.ToString(n.Tag) == tag);

        static IEnumerable<TreeNode> Flat(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flat(n.Nodes)));

        static void RightClick(TreeView tree, TreeNode node)
        {
            // The point lies 2 px inside the node's left edge at half its height, so a hit test
            // lands on the node. Bounds are only meaningful for a visible node, which is why the
            // test expands the tree first.
            var p = new System.Drawing.Point(node.Bounds.X + 2, node.Bounds.Y + node.Bounds.Height / 2);
            // OnMouseDown is protected; calling it by reflection runs the tree's MouseDown
            // handlers as a real right click would.
            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0) });
        }

        [Fact]
        public void RightClickOnRootNodeGivesNoMenuAndZoneNodeStillGetsItsMenu()
        {
            RunMain((w, boxes) =>
            {
                var tree = Tree(w);
                tree.ExpandAll();
                TreeNode root = tree.Nodes[0], zones = Node(tree, "UI_DM_Zone");
                RightClick(tree, root);
                Assert.Null(root.ContextMenuStrip);
                RightClick(tree, zones);
                // Same checks that the node holds the window's own ctmnStrip_AddZone instance, not
                // a copy.
                Assert.Same(Get(w, "ctmnStrip_AddZone"), zones.ContextMenuStrip);
            });
        }

        [Fact]
        public void DataSyncPageVisitedTwiceAfterRebuildForwardsOneServerOkOnce()
        {
            RunMain((w, boxes) =>
            {
                var tree = Tree(w);
                tree.SelectedNode = Node(tree, "UI_TM_N_DataSyn");
                Call(w, "treeView_Click", tree, EventArgs.Empty);
                // The handler runs twice for the same page. Each event must still hold exactly one
                // subscriber, so a second visit must not add a second handler.
                Call(w, "treeView_Click", tree, EventArgs.Empty);
                var page = (UI_TM_N_DataSyn)Get(w, "tm_N_DataSyn_UI");
                Assert.Single(((Delegate)Get(page, "event_DataSyn_ServiceInit")).GetInvocationList());
                Assert.Single(((Delegate)Get(Get(page, "formIPConfig"), "event_ServiceInit")).GetInvocationList());
            });
        }

        [Fact]
        public void CloneTimeoutSaysCloningInEnglish()
        {
            RunMain((w, boxes) =>
            {
                ((XmlDal)Get(w, "xmlDal")).e_LangType = XmlDal.DalLangType.english;
                // With the clone flag set and RWDevMEITOCnt set to 4, the window's timer reports
                // the time-out and clears the flag.
                Set(w, "isClonePara", true);
                Set(w, "RWDevMEITOCnt", 4);
                Pump(() => boxes.Count > 0);
                // Exactly one box is expected, and its text is English because e_LangType was set
                // to english above.
                Assert.Equal(new[] { "Cloning timeout!" }, boxes);
                Assert.False((bool)Get(w, "isClonePara"));
            });
        }
    }
}
