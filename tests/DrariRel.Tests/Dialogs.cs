using System.Linq;
using System.Windows.Forms;

namespace DrariRel.Tests
{
    /// <summary>
    /// Finds the dialogs the program opens and answers them as the user does.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// The open window, other than the main one, whose title or text holds the given text; null when none is open.
        /// </summary>
        public static Form Find(string text)
        {
            return Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(form => !(form is DrariRel.Forms.RAPsodyBoxForm) && form.Visible &&
                (form.Text + "\n" + AllText(form)).IndexOf(text, System.StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Clicks the button with the given text in the open window that holds the given text, once that window has
        /// settled, as a user's click comes; true once the window so answered has closed.
        /// </summary>
        public static bool Answer(string text, string buttonText)
        {
            lock (s_answered)
            {
                Form answered;
                if (s_answered.TryGetValue(text, out answered))
                {
                    if (answered.IsDisposed || !answered.Visible)
                    {
                        s_answered.Remove(text);
                        return true;
                    }
                    return false;
                }
                Form form = Find(text);
                if (form == null || !form.IsHandleCreated)
                {
                    return false;
                }
                if (!s_firstSeen.ContainsKey(form))
                {
                    s_firstSeen[form] = System.DateTime.Now;
                }
                if ((System.DateTime.Now - s_firstSeen[form]).TotalMilliseconds >= 500)
                {
                    s_answered[text] = form;
                    Click(form, buttonText);
                }
                return false;
            }
        }

        private static readonly System.Collections.Generic.Dictionary<Form, System.DateTime> s_firstSeen = new System.Collections.Generic.Dictionary<Form, System.DateTime>();
        private static readonly System.Collections.Generic.Dictionary<string, Form> s_answered = new System.Collections.Generic.Dictionary<string, Form>();

        /// <summary>
        /// Waits for the window that holds the given text to open and settle.
        /// </summary>
        public static Form WaitFor(string text)
        {
            Form form = null;
            FormDriver.WaitFor(() => (form = Find(text)) != null && form.IsHandleCreated, 10000, "the window " + text);
            System.Threading.Thread.Sleep(500);
            return form;
        }

        /// <summary>
        /// Clicks a button of an open window as the user does.
        /// </summary>
        public static void Click(Form form, string buttonText)
        {
            form.BeginInvoke(new System.Action(() => Descendants(form).OfType<Button>().First(button => button.Text == buttonText).PerformClick()));
        }

        /// <summary>
        /// Chooses a file in the open file dialog as the user does: types its path and clicks Open.
        /// </summary>
        public static void ChooseFile(string path)
        {
            Form dialog = null;
            FormDriver.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(form => form.Visible && form.GetType().Name == "DialogForm")) != null, 10000, "the file dialog");
            System.Threading.Thread.Sleep(500);
            dialog.BeginInvoke(new System.Action(() =>
            {
                Descendants(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown && box.GetType() == typeof(ComboBox)).Text = path;
                Descendants(dialog).OfType<Button>().First(button => button.Text.Replace("&", string.Empty) == "Open").PerformClick();
            }));
        }

        /// <summary>
        /// Closes an open window as the user does, and waits until it is gone.
        /// </summary>
        public static void Close(Form form)
        {
            form.BeginInvoke(new System.Action(form.Close));
            FormDriver.WaitFor(() => form.IsDisposed || !form.Visible, 10000, "the window to close");
        }

        /// <summary>
        /// The titles and texts of the open windows, for the message of a failed wait.
        /// </summary>
        public static string Describe()
        {
            return string.Join(" | ", Application.OpenForms.Cast<Form>().ToList().Select(form => form.Text + (form is DrariRel.Forms.RAPsodyBoxForm ? string.Empty : ": " + AllText(form))));
        }

        /// <summary>
        /// The texts a window shows: those of its controls, and the message of a message box, which Mono draws itself.
        /// </summary>
        private static string AllText(Control control)
        {
            System.Reflection.FieldInfo message = control.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return (message != null ? message.GetValue(control) + "\n" : string.Empty) + string.Join("\n", Descendants(control).Select(child => child.Text));
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
