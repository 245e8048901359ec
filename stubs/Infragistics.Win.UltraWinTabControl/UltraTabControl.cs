// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabControl: a WinForms panel with a strip of tab headers over the pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Data of the SelectedTabChanged event.
    /// </summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Handler of the SelectedTabChanged event.
    /// </summary>
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>
    /// The tabs of an UltraTabControl, by index and by key.
    /// </summary>
    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        #region Variables
        private readonly UltraTabControl m_tabControl;
        private readonly List<UltraTab> m_tabs = new List<UltraTab>();
        #endregion Variables

        #region Constructor

        internal UltraTabsCollection(UltraTabControl tabControl)
        {
            m_tabControl = tabControl;
        }

        #endregion Constructor

        #region Properties

        public int Count
        {
            get { return m_tabs.Count; }
        }

        public UltraTab this[int index]
        {
            get { return m_tabs[index]; }
        }

        /// <summary>
        /// The tab with the given key (case ignored); throws KeyNotFoundException when there is none.
        /// </summary>
        public UltraTab this[string key]
        {
            get
            {
                foreach (UltraTab tab in m_tabs)
                {
                    if (string.Equals(tab.Key, key, StringComparison.OrdinalIgnoreCase))
                    {
                        return tab;
                    }
                }
                throw new KeyNotFoundException("No tab has the key '" + key + "'.");
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Adds the tabs in order, each with its header; the first one that may be selected is selected when
        /// none is yet.
        /// </summary>
        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                m_tabs.Add(tab);
                m_tabControl.TabAdded(tab);
            }
            m_tabControl.TabsAdded();
        }

        public IEnumerator<UltraTab> GetEnumerator()
        {
            return m_tabs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion Methods
    }

    /// <summary>
    /// A tab control: a strip of header buttons at the top (one per visible tab; a click selects the tab when it is
    /// enabled) and under it the page of the selected tab, the other pages being hidden. Setting SelectedTab does
    /// the same as a click and raises SelectedTabChanged; from another thread it is done on the control's thread.
    /// </summary>
    public class UltraTabControl : Panel, ISupportInitialize
    {
        #region Constants
        private const int HEADER_HEIGHT = 26;
        private const int BORDER = 2;
        private const int HEADER_TEXT_MARGIN = 24;
        #endregion Constants

        #region Variables
        private readonly UltraTabsCollection m_tabs;
        private readonly Panel m_headerStrip = new Panel { Name = "tabHeaderStrip", Location = new Point(0, 0), Height = HEADER_HEIGHT };
        private UltraTab m_selectedTab;
        private UltraTabSharedControlsPage m_sharedControlsPage;
        private Appearance m_appearance;
        private Appearance m_tabHeaderAreaAppearance;
        private Appearance m_tabListButtonAppearance = new Appearance();
        private Font m_headerFont;
        private Font m_selectedHeaderFont;
        #endregion Variables

        #region Events

        /// <summary>
        /// Raised each time another tab (or none) becomes the selected one.
        /// </summary>
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        #endregion Events

        #region Constructor

        public UltraTabControl()
        {
            m_tabs = new UltraTabsCollection(this);
            Controls.Add(m_headerStrip);
            m_appearance = Appearance.Replace(null, null, AppearanceChanged);
            m_tabHeaderAreaAppearance = Appearance.Replace(null, null, AppearanceChanged);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The tabs, by index and by key.
        /// </summary>
        public UltraTabsCollection Tabs
        {
            get { return m_tabs; }
        }

        /// <summary>
        /// The selected tab, null when none. Setting a tab that is hidden, disabled or not in Tabs changes nothing.
        /// </summary>
        public UltraTab SelectedTab
        {
            get { return m_selectedTab; }
            set { RunOnControlThread(() => SelectTab(value)); }
        }

        /// <summary>
        /// The page of the controls shared by every tab; it is kept hidden.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return m_sharedControlsPage; }
            set
            {
                m_sharedControlsPage = value;
                if (m_sharedControlsPage != null)
                {
                    m_sharedControlsPage.Visible = false;
                }
            }
        }

        /// <summary>
        /// Appearance of the control; its back colour becomes the BackColor (which the pages take).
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
        /// Appearance of the strip of headers; its back colour is the strip's.
        /// </summary>
        public Appearance TabHeaderAreaAppearance
        {
            get { return m_tabHeaderAreaAppearance; }
            set
            {
                m_tabHeaderAreaAppearance = Appearance.Replace(m_tabHeaderAreaAppearance, value, AppearanceChanged);
                ApplyAppearances();
            }
        }

        /// <summary>
        /// Appearance of the button listing the tabs (kept; there is no such button here).
        /// </summary>
        public Appearance TabListButtonAppearance
        {
            get { return m_tabListButtonAppearance; }
            set { m_tabListButtonAppearance = value ?? new Appearance(); }
        }

        #endregion Properties

        #region Selection

        /// <summary>
        /// Makes a tab the selected one, shows its page, hides the others and raises SelectedTabChanged.
        /// </summary>
        private void SelectTab(UltraTab tab)
        {
            if (ReferenceEquals(tab, m_selectedTab))
            {
                return;
            }
            if (tab != null && !IsSelectable(tab))
            {
                return;
            }

            m_selectedTab = tab;
            ShowSelectedPage();
            UpdateHeaders();
            OnSelectedTabChanged(new SelectedTabChangedEventArgs());
        }

        /// <summary>
        /// Whether a tab of this control may be selected: visible and enabled.
        /// </summary>
        private bool IsSelectable(UltraTab tab)
        {
            return ReferenceEquals(tab.TabControl, this) && tab.Visible && tab.Enabled;
        }

        /// <summary>
        /// Selects the first tab that may be selected, or none.
        /// </summary>
        private void SelectFirstSelectableTab()
        {
            UltraTab first = null;
            foreach (UltraTab tab in m_tabs)
            {
                if (IsSelectable(tab))
                {
                    first = tab;
                    break;
                }
            }
            SelectTab(first);
        }

        /// <summary>
        /// Shows the page of the selected tab over the content area and hides every other page.
        /// </summary>
        private void ShowSelectedPage()
        {
            UltraTabPageControl selectedPage = m_selectedTab?.TabPage;
            foreach (Control control in Controls)
            {
                UltraTabPageControl page = control as UltraTabPageControl;
                if (page != null && !ReferenceEquals(page, selectedPage))
                {
                    page.Visible = false;
                }
            }
            if (selectedPage != null)
            {
                if (!ReferenceEquals(selectedPage.Parent, this))
                {
                    Controls.Add(selectedPage);
                }
                selectedPage.Bounds = GetPageBounds();
                selectedPage.Visible = true;
                selectedPage.BringToFront();
            }
        }

        protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
        {
            SelectedTabChanged?.Invoke(this, e);
        }

        #endregion Selection

        #region Tabs

        /// <summary>
        /// Gives a newly added tab its header button.
        /// </summary>
        internal void TabAdded(UltraTab tab)
        {
            tab.TabControl = this;
            Button header = new Button
            {
                FlatStyle = FlatStyle.Flat,
                UseVisualStyleBackColor = false,
                TabStop = false,
                Tag = tab
            };
            header.FlatAppearance.BorderColor = SystemColors.ControlDark;
            header.Click += HeaderClick;
            tab.HeaderButton = header;
            m_headerStrip.Controls.Add(header);
        }

        /// <summary>
        /// After tabs were added: selects one when none is selected, and shows the headers and pages as they stand.
        /// </summary>
        internal void TabsAdded()
        {
            if (m_selectedTab == null)
            {
                SelectFirstSelectableTab();
            }
            ShowSelectedPage();
            UpdateHeaders();
        }

        /// <summary>
        /// A tab's text, page, visibility or state changed: updates the headers and, when the selected tab may
        /// no longer be selected (or none is selected), selects the first tab that may be.
        /// </summary>
        internal void TabChanged(UltraTab tab)
        {
            RunOnControlThread(() =>
            {
                if (m_selectedTab == null || !m_selectedTab.Visible)
                {
                    SelectFirstSelectableTab();
                }
                ShowSelectedPage();
                UpdateHeaders();
            });
        }

        private void HeaderClick(object sender, EventArgs e)
        {
            SelectTab((UltraTab)((Control)sender).Tag);
        }

        /// <summary>
        /// Lays the headers of the visible tabs side by side, the selected one in the control's colour and bold.
        /// </summary>
        private void UpdateHeaders()
        {
            if (m_tabs == null)
            {
                // Still in the constructor of the base class.
                return;
            }
            if (m_headerFont == null)
            {
                m_headerFont = new Font(Font, FontStyle.Regular);
                m_selectedHeaderFont = new Font(Font, FontStyle.Bold);
            }
            int left = BORDER;
            foreach (UltraTab tab in m_tabs)
            {
                Button header = tab.HeaderButton;
                if (header == null)
                {
                    continue;
                }
                bool selected = ReferenceEquals(tab, m_selectedTab);
                header.Text = tab.Text;
                header.Enabled = tab.Enabled;
                header.Font = selected ? m_selectedHeaderFont : m_headerFont;
                header.BackColor = selected ? BackColor : m_headerStrip.BackColor;
                header.Visible = tab.Visible;
                if (tab.Visible)
                {
                    int width = TextRenderer.MeasureText(tab.Text, header.Font).Width + HEADER_TEXT_MARGIN;
                    header.SetBounds(left, BORDER, width, HEADER_HEIGHT - BORDER);
                    left += width;
                }
            }
        }

        #endregion Tabs

        #region Layout and appearance

        /// <summary>
        /// The area of the pages: under the header strip, inside a thin border.
        /// </summary>
        private Rectangle GetPageBounds()
        {
            Size client = ClientSize;
            return new Rectangle(BORDER, HEADER_HEIGHT, Math.Max(0, client.Width - 2 * BORDER), Math.Max(0, client.Height - HEADER_HEIGHT - BORDER));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            m_headerStrip.SetBounds(0, 0, ClientSize.Width, HEADER_HEIGHT);
            UltraTabPageControl selectedPage = m_selectedTab?.TabPage;
            if (selectedPage != null && ReferenceEquals(selectedPage.Parent, this))
            {
                Rectangle bounds = GetPageBounds();
                if (selectedPage.Bounds != bounds)
                {
                    selectedPage.Bounds = bounds;
                }
            }
        }

        /// <summary>
        /// A page added to the control is hidden unless its tab is the selected one; the shared page stays hidden.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UltraTabPageControl page = e.Control as UltraTabPageControl;
            if (page != null)
            {
                bool selected = m_selectedTab != null && ReferenceEquals(page, m_selectedTab.TabPage);
                page.Visible = selected;
                if (selected)
                {
                    page.Bounds = GetPageBounds();
                }
            }
            else if (e.Control is UltraTabSharedControlsPage)
            {
                e.Control.Visible = false;
            }
        }

        /// <summary>
        /// The headers take the control's font, the selected one in bold.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Font oldHeaderFont = m_headerFont;
            Font oldSelectedHeaderFont = m_selectedHeaderFont;
            m_headerFont = null;
            m_selectedHeaderFont = null;
            UpdateHeaders();
            oldHeaderFont?.Dispose();
            oldSelectedHeaderFont?.Dispose();
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            ApplyAppearances();
        }

        private void ApplyAppearances()
        {
            if (m_appearance == null || m_tabHeaderAreaAppearance == null)
            {
                return;
            }
            if (!m_appearance.BackColor.IsEmpty)
            {
                BackColor = m_appearance.BackColor;
            }
            if (!m_appearance.ForeColor.IsEmpty)
            {
                ForeColor = m_appearance.ForeColor;
            }
            if (!m_tabHeaderAreaAppearance.BackColor.IsEmpty)
            {
                m_headerStrip.BackColor = m_tabHeaderAreaAppearance.BackColor;
            }
            UpdateHeaders();
        }

        #endregion Layout and appearance

        #region Threads

        /// <summary>
        /// Runs an action on the thread of the control: at once when already there or when the control has no
        /// window yet, else through a synchronous Invoke. Nothing is done once the control is disposed.
        /// </summary>
        private void RunOnControlThread(Action action)
        {
            if (IsDisposed)
            {
                return;
            }
            if (IsHandleCreated && InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        #endregion Threads

        #region ISupportInitialize

        /// <summary>
        /// Start of the designer's set-up; the control needs no deferred work.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// End of the designer's set-up: the headers and pages are shown as they stand.
        /// </summary>
        public void EndInit()
        {
            ShowSelectedPage();
            UpdateHeaders();
        }

        #endregion ISupportInitialize
    }
}
