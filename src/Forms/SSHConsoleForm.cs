/*
 * Shows a read-only text console that starts hidden and to which lines can be appended from any
 * thread. Each public method checks InvokeRequired and, when called off the UI thread, runs itself
 * again on the control's thread through Invoke, which waits for it to finish. Callers therefore
 * see results and ordering as if they were on the UI thread. Ctrl+D hides the window again and
 * clears p_IsShow, and closing the form reports to delegateIsDispose.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using SharedFormsClasses.Controls;

namespace DrariRel.Forms
{
    public partial class SSHConsoleForm : Form
    {
        /// <summary>
        /// Backing field for p_IsShow. This class only ever sets it to false (at construction and
        /// on Ctrl+D), so setting it to true is left to callers.
        /// </summary>
        private bool isShow;
        /// <summary>
        /// F: isShow
        /// P: isShow
        /// </summary>
        public bool p_IsShow
        {
            get { return isShow; }
            set { isShow = value; }
        }

        /// <summary>
        /// Indica si el panel de texto esta vacio
        /// </summary>
        public bool TextBoxIsEmpty
        {
            get
            {
                bool textEmpty = false;
                if (!this.richTextBoxConsole.InvokeRequired)
                {
                    textEmpty = (this.richTextBoxConsole.Text == string.Empty);
                }
                else
                {
                    // Invoke blocks until the delegate has run on the UI thread, so textEmpty
                    // holds the real answer by the time it is returned.
                    richTextBoxConsole.Invoke(new MethodInvoker(() =>
                        {
                            textEmpty = (this.richTextBoxConsole.Text == string.Empty);
                        }
                        ));
                }

                return textEmpty;
            }
        }

        /// <summary>
        /// A non-empty message becomes the first line. Because AppendText puts Environment.NewLine
        /// before every piece, the box then reads NewLine + message and begins with an empty line.
        /// </summary>
        public SSHConsoleForm(string messageConsole = "")
        {
            InitializeComponent();

            p_IsShow = false;
            Hide();

            if (!messageConsole.Equals(string.Empty))
            {
                this.AppendText(messageConsole);
            }


        }

        public void RichTextBoxScrollToCaret()
        {
            if (!this.richTextBoxConsole.InvokeRequired)
            {
                // Puts the caret on the last character and scrolls to it, so the newest output is
                // in view.
                this.richTextBoxConsole.Select(this.richTextBoxConsole.Text.Length - 1, 0);
                this.richTextBoxConsole.ScrollToCaret();
            }
            else
            {
                this.richTextBoxConsole.Invoke(new MethodInvoker(
                    () =>
                    {
                        RichTextBoxScrollToCaret();
                    }
                ));
            }
        }

        public void AppendText(string text)
        {
            if (!this.richTextBoxConsole.InvokeRequired)
            {
                // Each segment ending in a newline goes on its own line, prefixed by
                // Environment.NewLine: "a\nb\n" adds "a" and "b" as two new lines, and the piece after
                // the last newline ("c" in "a\nc", such as the prompt) goes on a line of its own.
                if (text.Contains("\n"))
                {
                    while (text.Contains("\n"))
                    {
                        string textToSet = string.Empty;
                        if (text.IndexOf("\n") != -1)
                        {
                            textToSet = text.Substring(0, text.IndexOf("\n"));
                        }
                        // Each piece rebuilds the whole text as old text + NewLine + piece and
                        // hands it to SafeThread.SetText. The next pass reads Text back, so each
                        // piece lands after the one before it.
                        SafeThread.SetText(this.richTextBoxConsole, this.richTextBoxConsole.Text + Environment.NewLine + textToSet);
                        if (text.IndexOf("\n") != -1)
                        {
                            text = text.Substring(text.IndexOf("\n") + 1);
                        }

                    }
                    if (text.Length > 0) SafeThread.SetText(richTextBoxConsole, richTextBoxConsole.Text + Environment.NewLine + text);
                    this.RichTextBoxScrollToCaret();
                }
                else
                {
                    // Text without a newline is added as one line, and unlike the branch above,
                    // the view is not scrolled.
                    SafeThread.SetText(this.richTextBoxConsole, this.richTextBoxConsole.Text + Environment.NewLine + text);
                }
            }
            else
            {
                this.richTextBoxConsole.Invoke(new MethodInvoker(
                        () =>
                        {
                            AppendText(text);
                        }
                    ));
            }
        }

        /// <summary>
        /// Called on every FormClosing, whatever the reason; the close itself is not cancelled
        /// here.
        /// </summary>
        public Delegates.DelegateIsDispose delegateIsDispose;

        private void SSHConsoleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (delegateIsDispose != null)
                delegateIsDispose();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (!this.InvokeRequired)
            {
                // Ctrl+D hides the console instead of closing it, so it keeps its text and can be
                // shown again.
                if (keyData == (Keys.Control | Keys.D))
                {
                    this.Hide();
                    p_IsShow = false;
                }
            }
            else
            {
                Invoke(new MethodInvoker(
                    () =>
                    {
                        this.ProcessDialogKey(keyData);
                    }
                ));

            }

            // Every key that reaches this method, not only Ctrl+D, waits 250 ms on the calling
            // thread before the base handling.
            Thread.Sleep(250);

            return base.ProcessDialogKey(keyData);
        }
    }
}
