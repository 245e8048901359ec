// Stand-in for Infragistics.Win.Misc.UltraLabel: a WinForms Label with an Appearance.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// A label whose Appearance gives its back colour, fore colour and vertical text alignment.
    /// </summary>
    public class UltraLabel : Label
    {
        #region Variables
        private Appearance m_appearance;
        #endregion Variables

        #region Constructor

        public UltraLabel()
        {
            m_appearance = Appearance.Replace(null, null, AppearanceChanged);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Appearance of the label; never null, and its values may be set in place.
        /// </summary>
        public Appearance Appearance
        {
            get { return m_appearance; }
            set
            {
                m_appearance = Appearance.Replace(m_appearance, value, AppearanceChanged);
                ApplyAppearance();
            }
        }

        #endregion Properties

        #region Methods

        private void AppearanceChanged(object sender, EventArgs e)
        {
            ApplyAppearance();
        }

        private void ApplyAppearance()
        {
            if (!m_appearance.BackColor.IsEmpty)
            {
                BackColor = m_appearance.BackColor;
            }
            if (!m_appearance.ForeColor.IsEmpty)
            {
                ForeColor = m_appearance.ForeColor;
            }
            if (m_appearance.TextVAlign == VAlign.Bottom)
            {
                // Keep the horizontal part of the alignment, move the text to the bottom.
                switch (TextAlign)
                {
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        TextAlign = ContentAlignment.BottomCenter;
                        break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        TextAlign = ContentAlignment.BottomRight;
                        break;
                    default:
                        TextAlign = ContentAlignment.BottomLeft;
                        break;
                }
            }
        }

        #endregion Methods
    }
}
