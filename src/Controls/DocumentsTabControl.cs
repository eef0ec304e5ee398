/*
 * Hosts documents as pages of a tab control, with an add button kept floating just right of the
 * last tab header and a right-click menu for new, close and close-others. The control never
 * creates a document itself: the add button and the "New Tab" item only raise NewTabClicked, and a
 * subscriber is expected to call AddTab with the control to host. Removals go through RemoveTab or
 * the close-others handler, which dispose the removed page and raise TabClosed. AdjustNewTabButton
 * runs after adds, removals and resizes so the button follows the header strip, and the last
 * remaining tab cannot be closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evmevan.Harmonograph.Controls
{
    public partial class DocumentsTabControl : UserControl
    {
        public DocumentsTabControl()
        {
            InitializeComponent();
        }

        public TabPage SelectedTab
        {
            get { return tabDocuments.SelectedTab; }
        }

        public TabControl.TabPageCollection TabPages
        {
            get { return tabDocuments.TabPages; }
        }

        /// <summary>
        /// Counts tabs added through AddTab, starting at zero; nothing in this class lowers it when
        /// tabs close, so default names keep increasing.
        /// </summary>
        public int TabCount { get; set;}

        public bool ShowAddTab
        {
            get { return btnNewTab.Visible; }
            set { btnNewTab.Visible = value; }
        }

        /// <summary>
        /// Raised by both the add button and the "New Tab" menu item; no tab is added unless a
        /// subscriber calls AddTab.
        /// </summary>
        public event EventHandler NewTabClicked;

        private void FireNewTabClickedEvent(EventArgs e)
        {
            if (NewTabClicked != null)
                NewTabClicked(this, e);
        }

        public event EventHandler TabClosed;

        private void FireTabClosedEvent(EventArgs e)
        {
            if (TabClosed != null)
                TabClosed(this, e);
        }

        public void AddTab(Control control)
        {
            // The name is built before AddTab increments the count, so the first default tab is
            // "New 0", the next "New 1".
            AddTab(control, "New " + TabCount);
        }

        public void AddTab(Control control, string name)
        {
            // Fill docking makes the hosted control resize with its page.
            control.Dock = DockStyle.Fill;

            TabCount++;

            TabPage tab = new TabPage(name);
            tab.Dock = DockStyle.Fill;
            tab.Controls.Add(control);
            tabDocuments.TabPages.Add(tab);
            tabDocuments.SelectedTab = tab;

            // The header strip has just gained a tab, so the add button is moved after it.
            AdjustNewTabButton();
        }

        public bool RemoveTab()
        {
            // With one tab or none nothing is removed and false is returned, so at least one
            // document always stays open.
            if (tabDocuments.TabPages.Count > 1)
            {
                TabPage tabSelected = tabDocuments.TabPages[tabDocuments.SelectedIndex];
                tabDocuments.TabPages.RemoveAt(tabDocuments.SelectedIndex);
                // Only the first child is disposed, which is the control AddTab placed on the
                // page.
                tabSelected.Controls[0].Dispose();
                tabSelected.Dispose();

                AdjustNewTabButton();
                // Raised after removal and disposal, so handlers see the reduced TabPages.
                FireTabClosedEvent(EventArgs.Empty);

                return true;
            }

            return false;
        }

        public void AdjustNewTabButton()
        {
            // GetTabRect needs a valid index; with no pages the button stays where it is.
            if (tabDocuments.TabPages.Count > 0)
            {
                Rectangle tabRect = tabDocuments.GetTabRect(tabDocuments.TabPages.Count - 1);
                // Places the button 2 pixels right of the last tab header and 2 pixels above its
                // top.
                btnNewTab.Location = new Point(tabRect.Right + 2, tabRect.Top - 2);
            }
        }

        private void btnNewTab_Click(object sender, EventArgs e)
        {
            FireNewTabClickedEvent(e);
        }

        private void tabDocuments_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                for (int i = 0; i < tabDocuments.TabPages.Count; i++)
                {
                    // Hit-tests each header; the clicked tab is selected first so "Close Tab" and
                    // "Close Other Tabs" act on it.
                    if (tabDocuments.GetTabRect(i).Contains(e.Location))
                    {
                        tabDocuments.SelectedIndex = i;
                        // Both close items are disabled when only one tab exists, matching the
                        // guard in RemoveTab.
                        miCloseTab.Enabled = tabDocuments.TabPages.Count > 1;
                        miCloseOtherTabs.Enabled = miCloseTab.Enabled;

                        cmsTabs.Show(tabDocuments, e.Location);

                        break;
                    }
                }
            }
        }

        private void miCloseTab_Click(object sender, EventArgs e)
        {
            RemoveTab();
        }

        private void miCloseOtherTabs_Click(object sender, EventArgs e)
        {
            TabPage tabSelected = tabDocuments.SelectedTab;

            // Repeats until only the selected tab remains; with tabs A, B(selected), C it removes
            // A, then C.
            while (tabDocuments.TabPages.Count > 1)
            {
                //Remove the first tab, or the second one if the first is the selected tab
                int removeAt = tabDocuments.TabPages[0] != tabSelected ? 0 : 1;
                TabPage tabRemoved = tabDocuments.TabPages[removeAt];
                tabDocuments.TabPages.RemoveAt(removeAt);
                // Disposing the page disposes the document it hosts.
                tabRemoved.Dispose();
                // TabClosed fires once for every removed tab.
                FireTabClosedEvent(EventArgs.Empty);
            }

            // The button is repositioned once, after all removals.
            AdjustNewTabButton();
        }

        private void miNewTab_Click(object sender, EventArgs e)
        {
            FireNewTabClickedEvent(e);
        }

        private void DocumentsTabControl_Resize(object sender, EventArgs e)
        {
            AdjustNewTabButton();
        }
    }
}
