// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTab, UltraTabPageControl and UltraTabSharedControlsPage: a tab, its page and the shared page.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// One tab of an UltraTabControl: a header (Text) found by Key, and the page shown while it is selected.
    /// A tab that is not Visible has no header; a tab that is not Enabled cannot be selected.
    /// </summary>
    public class UltraTab
    {
        #region Variables
        private string m_text = string.Empty;
        private UltraTabPageControl m_tabPage;
        private bool m_visible = true;
        private bool m_enabled = true;
        #endregion Variables

        #region Properties

        /// <summary>
        /// The tab control holding this tab, null until it is added.
        /// </summary>
        internal UltraTabControl TabControl { get; set; }

        /// <summary>
        /// The header button of this tab in its tab control.
        /// </summary>
        internal Button HeaderButton { get; set; }

        /// <summary>
        /// Name by which the tab is found in the Tabs collection.
        /// </summary>
        public string Key { get; set; } = string.Empty;

        /// <summary>
        /// Caption of the header.
        /// </summary>
        public string Text
        {
            get { return m_text; }
            set
            {
                m_text = value ?? string.Empty;
                TabControl?.TabChanged(this);
            }
        }

        /// <summary>
        /// The page shown while this tab is selected; setting it makes this tab the page's Tab at once.
        /// </summary>
        public UltraTabPageControl TabPage
        {
            get { return m_tabPage; }
            set
            {
                if (m_tabPage != null && ReferenceEquals(m_tabPage.Tab, this))
                {
                    m_tabPage.Tab = null;
                }
                m_tabPage = value;
                if (m_tabPage != null)
                {
                    m_tabPage.Tab = this;
                }
                TabControl?.TabChanged(this);
            }
        }

        /// <summary>
        /// Whether the header is shown. Hiding the selected tab selects another one.
        /// </summary>
        public bool Visible
        {
            get { return m_visible; }
            set
            {
                m_visible = value;
                TabControl?.TabChanged(this);
            }
        }

        /// <summary>
        /// Whether the tab may be selected.
        /// </summary>
        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                m_enabled = value;
                TabControl?.TabChanged(this);
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// The page of a tab: a panel that the tab control shows while its tab is selected and hides otherwise.
    /// </summary>
    public class UltraTabPageControl : Panel
    {
        /// <summary>
        /// The tab whose page this is.
        /// </summary>
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>
    /// The page of the controls shared by every tab; no control is put on it here, so it stays hidden.
    /// </summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }
}
