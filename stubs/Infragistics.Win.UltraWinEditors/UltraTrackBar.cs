// Stand-in for Infragistics.Win.UltraWinEditors.UltraTrackBar: a WinForms TrackBar from 0 to 100 with the members the designer sets.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// What a click on the track (not on the thumb) does.
    /// </summary>
    public enum TrackClickAction
    {
        SnapToMouseClick,
        SnapToThumb
    }

    /// <summary>
    /// Settings of a kind of tick marks of a track bar.
    /// </summary>
    public class TrackBarTickmarkSettings
    {
        #region Variables
        private readonly Action m_changed;
        private DefaultableBoolean m_visible = DefaultableBoolean.Default;
        #endregion Variables

        #region Constructor

        /// <summary>
        /// Settings that call <paramref name="changed"/> each time a value changes.
        /// </summary>
        internal TrackBarTickmarkSettings(Action changed)
        {
            m_changed = changed;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Whether the tick marks are drawn; False hides them.
        /// </summary>
        public DefaultableBoolean Visible
        {
            get { return m_visible; }
            set
            {
                m_visible = value;
                m_changed();
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// A track bar from 0 to 100 (MaxValue is the Maximum). Value and ValueChanged are the TrackBar's own, so
    /// ValueChanged fires on every change of Value, by the user or by code. The TrackBar is ISupportInitialize already.
    /// Appearance's back colour becomes the BackColor; hidden minor tick marks hide the ticks.
    /// </summary>
    public class UltraTrackBar : TrackBar
    {
        #region Constants
        private const int MAXIMUM_VALUE = 100;
        #endregion Constants

        #region Variables
        private Appearance m_appearance;
        private Appearance m_thumbPressedAppearance = new Appearance();
        private Appearance m_trackAppearance = new Appearance();
        private readonly TrackBarTickmarkSettings m_tickmarkSettingsMinor;
        #endregion Variables

        #region Constructor

        public UltraTrackBar()
        {
            m_appearance = Appearance.Replace(null, null, AppearanceChanged);
            m_tickmarkSettingsMinor = new TrackBarTickmarkSettings(TickmarkSettingsChanged);
            // The designer gives the bar its own size; the TrackBar would otherwise force its height.
            AutoSize = false;
            Minimum = 0;
            Maximum = MAXIMUM_VALUE;
            TickFrequency = 10;
            LargeChange = 10;
            SmallChange = 1;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Highest value of the bar (the TrackBar's Maximum).
        /// </summary>
        public int MaxValue
        {
            get { return Maximum; }
            set { Maximum = value; }
        }

        /// <summary>
        /// Value as an object; the setter converts it to an integer.
        /// </summary>
        public object ValueObject
        {
            get { return Value; }
            set { Value = Convert.ToInt32(value); }
        }

        /// <summary>
        /// Appearance of the bar; never null. Its back colour becomes the BackColor.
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

        /// <summary>
        /// Appearance of the thumb while pressed (kept).
        /// </summary>
        public Appearance ThumbPressedAppearance
        {
            get { return m_thumbPressedAppearance; }
            set { m_thumbPressedAppearance = value ?? new Appearance(); }
        }

        /// <summary>
        /// Appearance of the track (kept).
        /// </summary>
        public Appearance TrackAppearance
        {
            get { return m_trackAppearance; }
            set { m_trackAppearance = value ?? new Appearance(); }
        }

        /// <summary>
        /// Colour behind the track (kept).
        /// </summary>
        public Color BackColorInternal { get; set; }

        /// <summary>
        /// What a click on the track does (kept; the TrackBar moves the thumb by LargeChange).
        /// </summary>
        public TrackClickAction TrackClickAction { get; set; }

        /// <summary>
        /// Settings of the minor tick marks; never null.
        /// </summary>
        public TrackBarTickmarkSettings TickmarkSettingsMinor
        {
            get { return m_tickmarkSettingsMinor; }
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
        }

        private void TickmarkSettingsChanged()
        {
            TickStyle = m_tickmarkSettingsMinor.Visible == DefaultableBoolean.False ? TickStyle.None : TickStyle.BottomRight;
        }

        #endregion Methods
    }
}
