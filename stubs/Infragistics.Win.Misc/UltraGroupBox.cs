// Stand-in for Infragistics.Win.Misc.UltraGroupBox: a WinForms GroupBox with the appearance members the designer sets.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Style of the border of a group box (kept; the WinForms group box draws its own border).
    /// </summary>
    public enum GroupBoxBorderStyle
    {
        Office2003,
        Office2003Ribbon,
        Rectangular3D,
        RectangularSolid
    }

    /// <summary>
    /// Place of the caption of a group box (kept; the WinForms group box draws its caption at the top left).
    /// </summary>
    public enum GroupBoxHeaderPosition
    {
        TopCenter,
        TopOutsideBorder
    }

    /// <summary>
    /// Space between the border of a group box and its content, each side settable on its own.
    /// </summary>
    public class GroupBoxContentPadding
    {
        #region Variables
        private readonly Action m_changed;
        private int m_top;
        private int m_right;
        private int m_bottom;
        private int m_left;
        #endregion Variables

        #region Constructor

        /// <summary>
        /// Padding that calls <paramref name="changed"/> each time a side changes.
        /// </summary>
        internal GroupBoxContentPadding(Action changed)
        {
            m_changed = changed;
        }

        #endregion Constructor

        #region Properties

        public int Top
        {
            get { return m_top; }
            set
            {
                m_top = value;
                m_changed();
            }
        }

        public int Right
        {
            get { return m_right; }
            set
            {
                m_right = value;
                m_changed();
            }
        }

        public int Bottom
        {
            get { return m_bottom; }
            set
            {
                m_bottom = value;
                m_changed();
            }
        }

        public int Left
        {
            get { return m_left; }
            set
            {
                m_left = value;
                m_changed();
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// A group box holding its children directly in Controls, whose caption is Text.
    /// The back colour comes from ContentAreaAppearance (else Appearance), the fore colour from Appearance
    /// (else ContentAreaAppearance); ContentPadding becomes the Padding.
    /// </summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        #region Variables
        private Appearance m_appearance;
        private Appearance m_contentAreaAppearance;
        private readonly GroupBoxContentPadding m_contentPadding;
        #endregion Variables

        #region Constructor

        public UltraGroupBox()
        {
            m_appearance = Appearance.Replace(null, null, AppearanceChanged);
            m_contentAreaAppearance = Appearance.Replace(null, null, AppearanceChanged);
            m_contentPadding = new GroupBoxContentPadding(ContentPaddingChanged);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Appearance of the whole box; never null.
        /// </summary>
        public Appearance Appearance
        {
            get { return m_appearance; }
            set
            {
                m_appearance = Appearance.Replace(m_appearance, value, AppearanceChanged);
                ApplyAppearances();
            }
        }

        /// <summary>
        /// Appearance of the area inside the border; never null.
        /// </summary>
        public Appearance ContentAreaAppearance
        {
            get { return m_contentAreaAppearance; }
            set
            {
                m_contentAreaAppearance = Appearance.Replace(m_contentAreaAppearance, value, AppearanceChanged);
                ApplyAppearances();
            }
        }

        public GroupBoxBorderStyle BorderStyle { get; set; }

        public GroupBoxHeaderPosition HeaderPosition { get; set; }

        /// <summary>
        /// Space between the border and the content; its sides are set one by one.
        /// </summary>
        public GroupBoxContentPadding ContentPadding
        {
            get { return m_contentPadding; }
        }

        #endregion Properties

        #region Methods

        private void AppearanceChanged(object sender, EventArgs e)
        {
            ApplyAppearances();
        }

        private void ApplyAppearances()
        {
            if (m_appearance == null || m_contentAreaAppearance == null)
            {
                return;
            }

            if (!m_contentAreaAppearance.BackColor.IsEmpty)
            {
                BackColor = m_contentAreaAppearance.BackColor;
            }
            else if (!m_appearance.BackColor.IsEmpty)
            {
                BackColor = m_appearance.BackColor;
            }

            if (!m_appearance.ForeColor.IsEmpty)
            {
                ForeColor = m_appearance.ForeColor;
            }
            else if (!m_contentAreaAppearance.ForeColor.IsEmpty)
            {
                ForeColor = m_contentAreaAppearance.ForeColor;
            }
        }

        private void ContentPaddingChanged()
        {
            Padding = new Padding(m_contentPadding.Left, m_contentPadding.Top, m_contentPadding.Right, m_contentPadding.Bottom);
        }

        #endregion Methods

        #region ISupportInitialize

        /// <summary>
        /// Start of the designer's set-up; the box needs no deferred work.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// End of the designer's set-up; the box needs no deferred work.
        /// </summary>
        public void EndInit()
        {
        }

        #endregion ISupportInitialize
    }
}
