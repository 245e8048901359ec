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
                    form.BeginInvoke(new System.Action(() => Descendants(form).OfType<Button>().First(button => button.Text == buttonText).PerformClick()));
                }
                return false;
            }
        }

        private static readonly System.Collections.Generic.Dictionary<Form, System.DateTime> s_firstSeen = new System.Collections.Generic.Dictionary<Form, System.DateTime>();
        private static readonly System.Collections.Generic.Dictionary<string, Form> s_answered = new System.Collections.Generic.Dictionary<string, Form>();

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
