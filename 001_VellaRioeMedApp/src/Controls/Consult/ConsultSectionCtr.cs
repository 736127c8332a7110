using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Base of the tabbed consult sections. Each tab's control is initialised the first time the
    /// tab is shown for the current visit; a new visit makes every tab load again.
    /// </summary>
    public class ConsultSectionCtr : ConsultControlBase, IeMedControl
    {
        private TabControl _tabs;
        private readonly Dictionary<TabPage, Action> _inits = new Dictionary<TabPage, Action>();
        private readonly HashSet<TabPage> _done = new HashSet<TabPage>();

        protected TabControl Tabs
        {
            set
            {
                _tabs = value;
                _tabs.SelectedIndexChanged += (s, e) => InitTab(_tabs.SelectedTab);
            }
        }

        protected void AddSection(TabPage page, Action init)
        {
            _inits[page] = init;
        }

        /// <summary>
        /// Hands the current patient and visit to the hosted controls.
        /// </summary>
        protected virtual void PassVisit() { }

        public void Init()
        {
            if (ConsultFile == null) return;
            if (NeedsReload) _done.Clear();
            PassVisit();
            if (_tabs != null) InitTab(_tabs.SelectedTab);
        }

        private void InitTab(TabPage page)
        {
            if (page == null || _done.Contains(page) || !_inits.ContainsKey(page) || ConsultFile == null)
                return;
            try
            {
                _inits[page]();
                _done.Add(page);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
