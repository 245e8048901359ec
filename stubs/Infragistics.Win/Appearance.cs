// Stand-in for Infragistics.Win (Appearance, DefaultableBoolean, VAlign): a plain style holder for the Infragistics control stand-ins.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// A boolean that may be left to its default.
    /// </summary>
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>
    /// Vertical alignment of a text.
    /// </summary>
    public enum VAlign
    {
        Default,
        Bottom
    }

    /// <summary>
    /// Colours and text alignment of a control or of a part of it. The control that holds it applies what it can
    /// (back and fore colour, vertical alignment) each time a value changes.
    /// </summary>
    public class Appearance
    {
        #region Variables
        private Color m_backColor = Color.Empty;
        private Color m_borderColor = Color.Empty;
        private Color m_foreColor = Color.Empty;
        private VAlign m_textVAlign = VAlign.Default;
        #endregion Variables

        #region Events

        /// <summary>
        /// Raised when any value changes, so that the control holding this appearance applies it again.
        /// </summary>
        internal event EventHandler Changed;

        #endregion Events

        #region Properties

        /// <summary>
        /// Back colour; Color.Empty when not set.
        /// </summary>
        public Color BackColor
        {
            get { return m_backColor; }
            set
            {
                m_backColor = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Border colour; Color.Empty when not set.
        /// </summary>
        public Color BorderColor
        {
            get { return m_borderColor; }
            set
            {
                m_borderColor = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Fore (text) colour; Color.Empty when not set.
        /// </summary>
        public Color ForeColor
        {
            get { return m_foreColor; }
            set
            {
                m_foreColor = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Vertical alignment of the text.
        /// </summary>
        public VAlign TextVAlign
        {
            get { return m_textVAlign; }
            set
            {
                m_textVAlign = value;
                OnChanged();
            }
        }

        /// <summary>
        /// The vertical alignment by its name (e.g. "Bottom"), ignoring case.
        /// </summary>
        public string TextVAlignAsString
        {
            get { return m_textVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        #endregion Properties

        #region Methods

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Subscribes a control to the changes of a new appearance (a fresh one when null) in place of an old one and
        /// returns the new one; the control applies it after storing it.
        /// </summary>
        internal static Appearance Replace(Appearance oldAppearance, Appearance newAppearance, EventHandler apply)
        {
            if (oldAppearance != null)
            {
                oldAppearance.Changed -= apply;
            }
            Appearance appearance = newAppearance ?? new Appearance();
            appearance.Changed += apply;
            return appearance;
        }

        #endregion Methods
    }
}
