/*
 * Shows one scoring item as a name label plus two check boxes and keeps the two boxes mutually
 * exclusive. Render and Reset set the boxes under the _setting flag, so their CheckedChanged
 * callbacks do nothing and Changed is not raised. Only a user click reaches the exclusion logic
 * and then raises Changed. SectionItem must be assigned before Render, because Render reads its
 * name.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    /// <summary>
    /// One BVAS/WG item: marked either new/worse or persistent (or neither). Major items show "*".
    /// </summary>
    public partial class BVASItemCtl : UserControl, ISectionItem
    {
        /// <summary>
        /// True while code is setting the boxes, so HandleCheckedChanged ignores the events that
        /// this produces, including the one caused by clearing the other box.
        /// </summary>
        private bool _setting;

        public BVASItemCtl()
        {
            InitializeComponent();
        }

        public event Action Changed;

        public ScoreBVASSectionItem SectionItem { get; set; }

        public bool IsMajor
        {
            get { return SectionItem != null && SectionItem.IsMajor; }
        }

        public bool IsPersistent
        {
            get { return m_persistent.Checked; }
        }

        public bool IsNewWorst
        {
            get { return m_newWorst.Checked; }
        }

        public void Render(ScoreBVASItemDetail detail)
        {
            m_nameLB.Text = SectionItem.Name + (IsMajor ? " *" : "");
            _setting = true;
            m_newWorst.Checked = detail != null && detail.IsNew;
            // Persistent is shown only when the detail is not new, so a saved row with both flags
            // set renders as new/worse.
            m_persistent.Checked = detail != null && !detail.IsNew && detail.IsPersistent;
            _setting = false;
        }

        public void Reset()
        {
            _setting = true;
            m_newWorst.Checked = false;
            m_persistent.Checked = false;
            _setting = false;
        }

        private void HandleCheckedChanged(object sender, EventArgs e)
        {
            if (_setting) return;
            // An item is either new/worse or persistent, never both.
            _setting = true;
            if (sender == m_newWorst && m_newWorst.Checked) m_persistent.Checked = false;
            if (sender == m_persistent && m_persistent.Checked) m_newWorst.Checked = false;
            _setting = false;
            if (Changed != null) Changed();
        }
    }
}
