using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrariRel.Forms;

namespace DrariRel.Tests
{
    /// <summary>
    /// Runs the main form as the program does, on a UI thread of its own, and reaches into it from the test.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public RAPsodyBoxForm Form { get; private set; }
        /// <summary>
        /// True when the start downloaded the WAV library (its message was answered).
        /// </summary>
        public bool DownloadedAtStart { get; private set; }
        private readonly Thread m_thread;

        private FormDriver(ThreadStart run)
        {
            TestEnvironment.Init();
            m_thread = new Thread(run) { IsBackground = true };
            m_thread.SetApartmentState(ApartmentState.STA);
            m_thread.Start();
        }

        /// <summary>
        /// Starts the program through its own entry point, in the given mode and view as a user's earlier session left them,
        /// and waits until its window has been shown and its start-up checks (driver, WAV library) are done, closing
        /// the message boxes they show.
        /// </summary>
        public static FormDriver StartProgram(string mode = "USB", string view = "PASSIVE_MODE")
        {
            ProgramSettings.Set("ModeConnection", mode);
            ProgramSettings.Set("ViewMode", view);
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Exception failure = null;
            FormDriver driver = new FormDriver(() =>
            {
                try
                {
                    // As the program is started: its entry point runs, and it is the entry assembly.
                    AppDomain.CurrentDomain.ExecuteAssembly(typeof(DrariRel.Program).Assembly.Location);
                }
                catch (Exception exception)
                {
                    failure = exception;
                }
            });
            WaitFor(() => failure != null || (driver.Form = Application.OpenForms.OfType<RAPsodyBoxForm>().FirstOrDefault(form => !before.Contains(form))) != null, 30000, "the main window");
            if (failure != null)
            {
                throw failure;
            }
            driver.WaitStarted();
            return driver;
        }

        private void WaitStarted()
        {
            WaitFor(() =>
            {
                DownloadedAtStart |= Dialogs.Answer("download", "OK");
                return Form.IsHandleCreated && Get(() => Form.Visible && Form.Cursor == Cursors.Default && !DrariRel.Helpers.Utils.WaitUpdateWavFilesFtpServer) &&
                    !Field<Thread>("m_StartupCheckUpdatesThread").IsAlive;
            }, 60000, "the end of the start-up checks", State);
        }

        /// <summary>
        /// What the form shows, for the message of a failed wait.
        /// </summary>
        public string State()
        {
            return Get(() => "visible=" + Form.Visible + " enabled=" + Form.Enabled + " cursor=" + Form.Cursor + " wavUpdate=" + DrariRel.Helpers.Utils.WaitUpdateWavFilesFtpServer + " forms=" +
                Dialogs.Describe());
        }

        /// <summary>
        /// Clicks Connect and waits until the program is connected to the box and has read it.
        /// </summary>
        public void Connect()
        {
            Click("btnConnect");
            WaitConnected();
        }

        /// <summary>
        /// Waits until the program is connected to the box and has read it.
        /// </summary>
        public void WaitConnected()
        {
            WaitFor(() => Field<bool>("isConnected") && Get(() => Form.Cursor == Cursors.Default && Control<Button>("btnDisconnect").Visible), 60000, "the connection");
        }

        /// <summary>
        /// Runs code on the form's thread and waits for it.
        /// </summary>
        public void Invoke(Action action)
        {
            Form.Invoke(action);
        }

        public T Get<T>(Func<T> function)
        {
            return (T)Form.Invoke(function);
        }

        /// <summary>
        /// A private field of the form, read on its thread.
        /// </summary>
        public T Field<T>(string name)
        {
            return Get(() => (T)typeof(RAPsodyBoxForm).GetField(name, ALL).GetValue(Form));
        }

        public T Control<T>(string name) where T : Control
        {
            return Field<T>(name);
        }

        /// <summary>
        /// Calls a private method of the form on its thread.
        /// </summary>
        public object Call(string name, params object[] arguments)
        {
            return Get(() => typeof(RAPsodyBoxForm).GetMethods(ALL).First(m => m.Name == name && m.GetParameters().Length == arguments.Length).Invoke(Form, arguments));
        }

        /// <summary>
        /// Clicks a button as the user does.
        /// </summary>
        public void Click(string buttonName)
        {
            Button button = Control<Button>(buttonName);
            Form.BeginInvoke(new Action(button.PerformClick));
        }

        /// <summary>
        /// Brings the tab with the given key to the front, as a click on its header does.
        /// </summary>
        public void SelectTab(string key)
        {
            Invoke(() =>
            {
                Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Control<Infragistics.Win.UltraWinTabControl.UltraTabControl>("ultraTabGeneral");
                tabs.SelectedTab = tabs.Tabs[key];
            });
        }

        /// <summary>
        /// Clicks the node at the given path (texts joined by "/") of a tree, as the user does.
        /// </summary>
        public void ClickNode(string treeName, string path)
        {
            Invoke(() =>
            {
                TreeView tree = Control<TreeView>(treeName);
                TreeNodeCollection nodes = tree.Nodes;
                TreeNode node = null;
                foreach (string text in path.Split('/'))
                {
                    node = nodes.Cast<TreeNode>().First(child => child.Text.Trim() == text);
                    nodes = node.Nodes;
                }
                tree.SelectedNode = node;
                Call("treeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            });
        }

        /// <summary>
        /// Clicks a menu item as the user does.
        /// </summary>
        public void ClickMenu(string itemName)
        {
            ToolStripMenuItem item = Field<ToolStripMenuItem>(itemName);
            Form.BeginInvoke(new Action(item.PerformClick));
        }

        /// <summary>
        /// Presses keys on the window, as the user does.
        /// </summary>
        public void PressKeys(Keys keys)
        {
            Call("ProcessDialogKey", keys);
        }

        public static void WaitFor(Func<bool> condition, int milliseconds, string what, Func<string> state = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Waited in vain for " + what + (state != null ? " (" + state() + ")" : string.Empty) + ": " + Dialogs.Describe());
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Closes the window as the user does and waits for the program to end.
        /// </summary>
        public void Dispose()
        {
            if (Form.IsHandleCreated && !Form.IsDisposed)
            {
                Form.BeginInvoke(new Action(Form.Close));
            }
            if (!m_thread.Join(30000))
            {
                throw new TimeoutException("The program did not end: " + State() + " waitUpdateFirmware=" + Field<bool>("waitUpdateFirmware") + " waitCopyWavFiles=" + Field<bool>("waitCopyWavFiles") + " decompress=" + DrariRel.Helpers.Utils.p_waitDecompress);
            }
        }
    }
}
