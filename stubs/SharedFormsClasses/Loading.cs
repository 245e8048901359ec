// Stand-in for SharedFormsClasses.Loading: a small topmost "please wait" window shown while it lives.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SharedFormsClasses
{
    /// <summary>
    /// A non-modal, topmost "please wait" window with a message. The constructor shows it (over the owner, on the
    /// owner's thread when the owner has a window); Dispose closes it.
    /// </summary>
    public class Loading : IDisposable
    {
        #region Constants
        private const string WINDOW_TITLE = "Please wait";
        private const int WINDOW_WIDTH = 420;
        private const int WINDOW_HEIGHT = 130;
        private const int SHOWN_WAIT_MILLISECONDS = 5000;
        #endregion Constants

        #region Variables
        private volatile Form m_window;
        #endregion Variables

        #region Constructor

        /// <summary>
        /// Shows the window with the message. The owner may be null or belong to another thread: with a window,
        /// the owner's thread shows it over the owner; else the calling thread shows it when it runs a message
        /// loop, and otherwise a thread of its own does.
        /// </summary>
        public Loading(string message, Form owner)
        {
            if (owner != null && !owner.IsDisposed && owner.IsHandleCreated)
            {
                if (owner.InvokeRequired)
                {
                    owner.Invoke((MethodInvoker)(() => Show(message, owner)));
                }
                else
                {
                    Show(message, owner);
                }
            }
            else if (Application.MessageLoop)
            {
                Show(message, null);
            }
            else
            {
                ShowOnOwnThread(message);
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Makes the window: the message in the middle, a moving bar under it.
        /// </summary>
        private static Form CreateWindow(string message, Form owner)
        {
            Form window = new Form
            {
                Text = WINDOW_TITLE,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                ControlBox = false,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                ClientSize = new Size(WINDOW_WIDTH, WINDOW_HEIGHT)
            };
            Label label = new Label
            {
                Text = message,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Padding = new Padding(10)
            };
            ProgressBar bar = new ProgressBar
            {
                Style = ProgressBarStyle.Marquee,
                Dock = DockStyle.Bottom,
                Height = 18
            };
            window.Controls.Add(label);
            window.Controls.Add(bar);

            Rectangle area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            window.Location = new Point(area.Left + (area.Width - window.Width) / 2, area.Top + (area.Height - window.Height) / 2);
            return window;
        }

        /// <summary>
        /// Shows the window on the calling thread, owned by <paramref name="owner"/> when given.
        /// </summary>
        private void Show(string message, Form owner)
        {
            Form window = CreateWindow(message, owner);
            if (owner != null && !owner.IsDisposed)
            {
                window.Show(owner);
            }
            else
            {
                window.Show();
            }
            // Paint at once: the thread may be kept busy right after.
            window.Refresh();
            m_window = window;
        }

        /// <summary>
        /// Shows the window on a thread of its own, running its message loop until the window is closed.
        /// </summary>
        private void ShowOnOwnThread(string message)
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                Form window = CreateWindow(message, null);
                window.Shown += (sender, e) => shown.Set();
                m_window = window;
                Application.Run(window);
            })
            {
                IsBackground = true,
                Name = "Loading"
            };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne(SHOWN_WAIT_MILLISECONDS);
        }

        /// <summary>
        /// Closes the window (on its own thread); does nothing when it is already closed.
        /// </summary>
        public void Dispose()
        {
            Form window = m_window;
            m_window = null;
            if (window == null || window.IsDisposed)
            {
                return;
            }

            MethodInvoker close = () =>
            {
                if (!window.IsDisposed)
                {
                    window.Close();
                    window.Dispose();
                }
            };
            if (window.IsHandleCreated && window.InvokeRequired)
            {
                try
                {
                    window.Invoke(close);
                }
                catch (ObjectDisposedException)
                {
                    // Closed meanwhile.
                }
                catch (InvalidOperationException)
                {
                    // Its window is gone already.
                }
            }
            else
            {
                close();
            }
        }

        #endregion Methods
    }
}
