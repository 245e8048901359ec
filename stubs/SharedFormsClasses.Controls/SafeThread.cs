// Stand-in for SharedFormsClasses.Controls.SafeThread: acts on WinForms controls from any thread, and starts and aborts threads.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace SharedFormsClasses.Controls
{
    /// <summary>
    /// Helpers that act on a control from any thread: on the control's own thread through a synchronous Invoke when
    /// needed, else at once. A disposed control is left alone (nothing is done, no exception); a control whose
    /// window is not made goes through its nearest parent that has one, and is acted on at once when none has.
    /// Each is an extension method, so both SafeThread.M(control, ...) and control.M(...) work.
    /// The thread helpers start, record and abort threads.
    /// </summary>
    public static class SafeThread
    {
        #region Constants

        /// <summary>
        /// How long AbortThread waits for an aborted thread to end when asked to.
        /// </summary>
        private const int ABORT_WAIT_MILLISECONDS = 1000;

        #endregion Constants

        #region Core

        /// <summary>
        /// Runs an action on the control's thread and waits for it. Exceptions of the action reach the caller.
        /// A control without a window yet goes through its nearest parent that has one, as WinForms does.
        /// Returns false when the control is disposed (or becomes so) and the action was not run.
        /// </summary>
        private static bool Execute(Control control, Action action)
        {
            if (control == null || control.IsDisposed || control.Disposing)
            {
                return false;
            }

            Control marshalingControl = control;
            while (marshalingControl != null && !marshalingControl.IsHandleCreated)
            {
                marshalingControl = marshalingControl.Parent;
            }
            if (marshalingControl == null || !marshalingControl.InvokeRequired)
            {
                action();
                return true;
            }

            bool ran = false;
            Exception actionException = null;
            MethodInvoker wrapper = () =>
            {
                ran = true;
                try
                {
                    action();
                }
                catch (Exception exception)
                {
                    actionException = exception;
                }
            };

            try
            {
                marshalingControl.Invoke(wrapper);
            }
            catch (ObjectDisposedException)
            {
                // Closed meanwhile: skipped.
                return false;
            }
            catch (InvalidOperationException)
            {
                // Its window is gone: on a disposed control skip, else act at once (nothing shows it).
                if (ran || control.IsDisposed || control.Disposing)
                {
                    return ran;
                }
                wrapper();
            }

            if (actionException != null)
            {
                ExceptionDispatchInfo.Capture(actionException).Throw();
            }
            return true;
        }

        #endregion Core

        #region Controls

        /// <summary>
        /// Shows or hides a control.
        /// </summary>
        public static void SetVisibility(this Control control, bool visible)
        {
            Execute(control, () => control.Visible = visible);
        }

        /// <summary>
        /// Enables or disables a control.
        /// </summary>
        public static void SetEnability(this Control control, bool enabled)
        {
            Execute(control, () => control.Enabled = enabled);
        }

        /// <summary>
        /// Sets the text of a control.
        /// </summary>
        public static void SetText(this Control control, string text)
        {
            Execute(control, () => control.Text = text);
        }

        /// <summary>
        /// Sets the fore colour of a control.
        /// </summary>
        public static void SetForeColor(this Control control, Color color)
        {
            Execute(control, () => control.ForeColor = color);
        }

        /// <summary>
        /// Moves a control.
        /// </summary>
        public static void SetLocation(this Control control, Point location)
        {
            Execute(control, () => control.Location = location);
        }

        /// <summary>
        /// Sets the image of a picture box.
        /// </summary>
        public static void SetImage(this PictureBox pictureBox, Image image)
        {
            Execute(pictureBox, () => pictureBox.Image = image);
        }

        /// <summary>
        /// Sets the image of a button.
        /// </summary>
        public static void SetImage(this ButtonBase button, Image image)
        {
            Execute(button, () => button.Image = image);
        }

        /// <summary>
        /// Sets the value of a progress bar, brought into its range.
        /// </summary>
        public static void SetValue(this ProgressBar progressBar, int value)
        {
            Execute(progressBar, () => progressBar.Value = Math.Min(progressBar.Maximum, Math.Max(progressBar.Minimum, value)));
        }

        /// <summary>
        /// Sets the value of a numeric box, brought into its range.
        /// </summary>
        public static void SetValue(this NumericUpDown numericUpDown, decimal value)
        {
            Execute(numericUpDown, () => numericUpDown.Value = Math.Min(numericUpDown.Maximum, Math.Max(numericUpDown.Minimum, value)));
        }

        /// <summary>
        /// Sets the minimum of a progress bar.
        /// </summary>
        public static void SetMinimumValue(this ProgressBar progressBar, int minimum)
        {
            Execute(progressBar, () => progressBar.Minimum = minimum);
        }

        /// <summary>
        /// Sets the maximum of a progress bar.
        /// </summary>
        public static void SetMaximumValue(this ProgressBar progressBar, int maximum)
        {
            Execute(progressBar, () => progressBar.Maximum = maximum);
        }

        /// <summary>
        /// Selects an item of a combo box by index (-1 for none).
        /// </summary>
        public static void SetSelectedIndex(this ComboBox comboBox, int index)
        {
            Execute(comboBox, () => comboBox.SelectedIndex = index);
        }

        /// <summary>
        /// Runs a method on the control's thread and waits for it to end.
        /// When <paramref name="skipIfClosed"/> is true (the form is closed) nothing is done.
        /// </summary>
        public static void InvokeMethod(this Control control, ThreadStart method, bool skipIfClosed = false)
        {
            if (skipIfClosed)
            {
                return;
            }
            Execute(control, () => method());
        }

        /// <summary>
        /// Shows a modal message box owned by the control, on the control's thread, and returns the button chosen;
        /// DialogResult.None when the owner is disposed. Without an owner it is shown on the calling thread.
        /// </summary>
        public static DialogResult ShowModalMessageBox(this Control owner, string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            if (owner == null)
            {
                return MessageBox.Show(text, caption, buttons, icon, defaultButton);
            }
            DialogResult result = DialogResult.None;
            Execute(owner, () => result = MessageBox.Show(owner, text, caption, buttons, icon, defaultButton));
            return result;
        }

        #endregion Controls

        #region Threads

        /// <summary>
        /// Creates a thread, names it, records it in <paramref name="threads"/> (made when null; ended threads are
        /// dropped from it), starts it and returns it.
        /// </summary>
        public static Thread StartThread(ThreadStart start, bool isBackground, ref List<Thread> threads, string name)
        {
            Thread thread = new Thread(start) { IsBackground = isBackground, Name = name };
            Record(thread, ref threads);
            thread.Start();
            return thread;
        }

        /// <summary>
        /// Creates a thread, names it, starts it and returns it.
        /// </summary>
        public static Thread StartThread(ThreadStart start, bool isBackground = true, string name = null)
        {
            Thread thread = new Thread(start) { IsBackground = isBackground, Name = name };
            thread.Start();
            return thread;
        }

        /// <summary>
        /// Creates a background thread taking a parameter, names it, records it in <paramref name="threads"/>,
        /// starts it with the parameter and returns it.
        /// </summary>
        public static Thread StartParameterizedThread(ParameterizedThreadStart start, object parameter, ref List<Thread> threads, string name)
        {
            Thread thread = new Thread(start) { IsBackground = true, Name = name };
            Record(thread, ref threads);
            thread.Start(parameter);
            return thread;
        }

        /// <summary>
        /// Drops a thread from <paramref name="threads"/> and aborts it when it is alive (nothing for null).
        /// When <paramref name="waitForEnd"/> is true, waits up to one second for it to end (not when it is the
        /// calling thread, which the abort ends at once).
        /// </summary>
        public static void AbortThread(Thread thread, ref List<Thread> threads, bool waitForEnd)
        {
            if (thread == null)
            {
                return;
            }
            if (threads != null)
            {
                lock (threads)
                {
                    threads.Remove(thread);
                }
            }
            if (!thread.IsAlive)
            {
                return;
            }
            try
            {
                thread.Abort();
            }
            catch (ThreadStateException)
            {
                // Suspended or not started: nothing to abort.
                return;
            }
            if (waitForEnd && thread != Thread.CurrentThread)
            {
                thread.Join(ABORT_WAIT_MILLISECONDS);
            }
        }

        /// <summary>
        /// Adds a thread to a list, dropping the threads of the list that have ended.
        /// </summary>
        private static void Record(Thread thread, ref List<Thread> threads)
        {
            if (threads == null)
            {
                threads = new List<Thread>();
            }
            lock (threads)
            {
                threads.RemoveAll(recorded => recorded == null || (!recorded.IsAlive && recorded.ThreadState != ThreadState.Unstarted));
                threads.Add(thread);
            }
        }

        #endregion Threads
    }
}
