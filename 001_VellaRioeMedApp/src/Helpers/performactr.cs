/*
 * Fills a drop-down with drug performa records read through eMedDBContext, sorted by description.
 * Apply raises OnPerformaSelected with the chosen record's id. Init has to run before the list
 * holds anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Helpers
{
    /// <summary>
    /// Picker of a saved prescription template (drug performa); Apply raises OnPerformaSelected
    /// with the template's id.
    /// </summary>
    public partial class performactr : UserControl
    {
        public delegate void PerformaSelectedHandler(long performaId);
        public event PerformaSelectedHandler OnPerformaSelected;

        public performactr()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Clearing first lets Init be called again to reload the list without duplicate
            // entries.
            m_performaDD.Items.Clear();
            using (var db = new eMedDBContext())
            {
                foreach (var p in db.DB.DrugperfomaMains.OrderBy(p => p.Drugperfoma_desc).ToList())
                {
                    // Falls back to the code when the description is blank, and a null code gives
                    // an empty name.
                    string name = string.IsNullOrWhiteSpace(p.Drugperfoma_desc) ? p.Drugperfoma_code : p.Drugperfoma_desc;
                    m_performaDD.Items.Add(new Option(p.Id) { Name = (name ?? "").Trim() });
                }
            }
            // With no records in the table, Apply stays disabled.
            m_applyBT.Enabled = m_performaDD.Items.Count > 0;
        }

        private void HandleApplyClick(object sender, EventArgs e)
        {
            var selected = m_performaDD.SelectedItem as Option;
            if (selected == null)
            {
                MessageBox.Show("Please select a performa");
                return;
            }
            // With no subscriber nothing happens. The id stored in Option is parsed back to a
            // long.
            if (OnPerformaSelected != null)
                OnPerformaSelected(long.Parse(selected.Id));
        }
    }
}
