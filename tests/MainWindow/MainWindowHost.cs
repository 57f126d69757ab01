using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using MidaVel;
using MiteDor;

namespace Tests.MainWindow
{
    /// <summary>
    /// Builds and shows the main window on its own STA thread as the program starts: Config/Config.qtd with the
    /// chosen Language beside Application.StartupPath (argv[0] on Mono, here a temporary folder), Images in the
    /// current directory. Message boxes are answered with Answer and their texts kept; file dialogs get the next
    /// name of Files; any other dialog is closed and its type name kept.
    /// </summary>
    sealed class MainWindowHost
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public QTUserSystem Form;
        public string Dir;
        public DialogResult Answer = DialogResult.No;
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Dialogs = new List<string>();
        public readonly Queue<string> Files = new Queue<string>();

        [DllImport("__Internal")]
        internal static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public static string Sample => Path.Combine(AppContext.BaseDirectory, "DataFile", "X-550-T-U3.qtd");

        public static void Run(string language, Action<MainWindowHost> body)
        {
            var h = new MainWindowHost { Dir = Path.Combine(Path.GetTempPath(), "mitedor" + Guid.NewGuid().ToString("N")) };
            Directory.CreateDirectory(Path.Combine(h.Dir, "Config"));
            Directory.CreateDirectory(Path.Combine(h.Dir, "DefaultFile"));
            var config = new XmlDocument();
            config.Load(Path.Combine(AppContext.BaseDirectory, "Config", "Config.qtd"));
            config.DocumentElement.SelectSingleNode("Language").InnerText = language;
            config.Save(Path.Combine(h.Dir, "Config", "Config.qtd"));
            string[] args = Environment.GetCommandLineArgs();
            string cwd = Environment.CurrentDirectory;
            // Load takes a named mutex and exits a second copy of the program; an earlier window's goes with
            // its finalizer.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => h.AnswerDialogs();
                try
                {
                    h.Form = new QTUserSystem();
                    timer.Start();
                    h.Form.Show();
                    body(h);
                }
                catch (Exception ex) { error = ex is TargetInvocationException ? ex.InnerException : ex; }
                finally { timer.Dispose(); h.Form?.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            try
            {
                mono_runtime_set_main_args(1, new[] { Path.Combine(h.Dir, "MiteDor.exe") });
                Environment.CurrentDirectory = AppContext.BaseDirectory;
                thread.Start();
                thread.Join();
            }
            finally
            {
                mono_runtime_set_main_args(args.Length, args);
                Environment.CurrentDirectory = cwd;
                Directory.Delete(h.Dir, true);
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
            {
                string text = MessageText(f);
                if (text != null)
                {
                    Messages.Add(text);
                    Button b = AnswerButton(f, Answer);
                    if (b != null) b.PerformClick(); else f.Close();
                }
                else if (FileDialogOf(f) is FileDialog d)
                {
                    Choose(d, Files.Count > 0 ? Files.Dequeue() : null);
                }
                else
                {
                    Dialogs.Add(f.GetType().Name);
                    f.Close();
                }
            }
        }

        /// <summary>The text of a Mono message box, or null for another form.</summary>
        internal static string MessageText(Form f) => f.GetType().Name == "MessageBoxForm" ? (string)f.GetType().GetField("msgbox_text", Any).GetValue(f) : null;

        /// <summary>The button of a message box that gives the answer, or null. Mono's buttons are found by their
        /// text (English in every culture): their DialogResult is not the answer they give (Yes is None, No is Cancel).</summary>
        internal static Button AnswerButton(Form box, DialogResult answer) =>
            ((Button[])box.GetType().GetField("buttons", Any).GetValue(box)).FirstOrDefault(x => x != null && x.Text.Replace("&", "") == answer.ToString());

        /// <summary>The file dialog a form shows, or null.</summary>
        internal static FileDialog FileDialogOf(Form f) => f.GetType().GetField("owner", Any)?.GetValue(f) as FileDialog;

        /// <summary>Types the file name and clicks Open/Save; with no name, Cancel.</summary>
        internal static void Choose(FileDialog d, string file)
        {
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(d)).Text = file;
            ((Button)typeof(FileDialog).GetField(file != null ? "openSaveButton" : "cancelButton", Any).GetValue(d)).PerformClick();
        }

        /// <summary>Runs a handler of the main window (sender, EventArgs.Empty).</summary>
        public void Click(string handler) => typeof(QTUserSystem).GetMethod(handler, Any).Invoke(Form, new object[] { Form, EventArgs.Empty });

        public T Field<T>(string name) => (T)typeof(QTUserSystem).GetField(name, Any).GetValue(Form);

        public XmlDal Dal => Field<XmlDal>("xmlDal");

        public TreeView Tree => Field<TreeView>("treeView");

        /// <summary>The page shown on the right of the tree.</summary>
        public Control Page => Field<SplitContainer>("splitContainer").Panel2.Controls.Cast<Control>().SingleOrDefault();

        public void Open(string file)
        {
            Files.Enqueue(file);
            Click("MenuSp_Open_Click");
        }

        public void SaveAs(string file)
        {
            Files.Enqueue(file);
            Click("MenuSp_SaveAs_Click");
        }

        /// <summary>Every node of the tree, parents before children.</summary>
        public IEnumerable<TreeNode> Nodes() => Walk(Tree.Nodes).ToList();

        internal static IEnumerable<TreeNode> Walk(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Walk(n.Nodes)));

        /// <summary>Clicks a tree node the way the user does and returns the page shown.</summary>
        public Control Show(TreeNode node)
        {
            Tree.SelectedNode = node;
            Click("treeView_Click");
            return Page;
        }

        public Control Show(string tag) => Show(Nodes().First(n => Convert.ToString(n.Tag) == tag));

        public static TC Get<TC>(Control page, string name) where TC : Control => (TC)page.Controls.Find(name, true)[0];

        /// <summary>Types into a text box of a page and leaves it.</summary>
        public static void Type(Control page, string name, string text)
        {
            var box = Get<TextBox>(page, name);
            box.Text = text;
            typeof(Control).GetMethod("OnLeave", Any).Invoke(box, new object[] { EventArgs.Empty });
        }
    }
}
