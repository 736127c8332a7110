/*
 * Holds the editable values of one dose-reduction step in a row of date pickers, a strength box
 * and a frequency combo, and converts them to and from a VisitConcepts row. A parent assigns
 * Index, Drug and FrequencyMaster, then either sets VisitConcepts to show a saved step or reads it
 * to collect the current entries. FrequencyMaster has to be set before VisitConcepts, because the
 * setter matches the saved frequency against the combo's existing items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Templates.Reducing
{
    /// <summary>
    /// One step of a reducing dose: whether it is used, its date range, strength and frequency.
    /// Changing the end date raises OnToDateChanged with the step's Index.
    /// </summary>
    public partial class medication_reducing : UserControl
    {
        /// <summary>
        /// Handlers receive the zero-based step index and the picker's full value, while the
        /// VisitConcepts getter stores only its date part.
        /// </summary>
        public delegate void ToDateChangedHandler(int index, DateTime newDate);
        public event ToDateChangedHandler OnToDateChanged;

        /// <summary>
        /// Zero-based; only the checkbox caption adds one.
        /// </summary>
        private int _index;
        /// <summary>
        /// Supplies Other_id when the step is read back; while null, Other_id keeps whatever the
        /// concept already held.
        /// </summary>
        private Drug _drug;
        /// <summary>
        /// The row that the VisitConcepts getter fills in place, so repeated reads return the same
        /// object.
        /// </summary>
        private VisitConcepts _concept;

        public medication_reducing()
        {
            InitializeComponent();
            m_fromDate.Value = DateTime.Today;
            m_toDate.Value = DateTime.Today.AddDays(1);
            // The handler is attached after the defaults are assigned, so the initial value raises
            // no event, but later assignments do, including the one made by the VisitConcepts
            // setter.
            m_toDate.ValueChanged += (s, e) =>
            {
                if (OnToDateChanged != null)
                    OnToDateChanged(_index, m_toDate.Value);
            };
        }

        public int Index
        {
            get { return _index; }
            set
            {
                _index = value;
                // The caption is one-based: Index 0 shows "Step 1" and Index 2 shows "Step 3".
                m_selectCB.Values.Text = "Step " + (value + 1);
            }
        }

        public Drug Drug
        {
            set
            {
                _drug = value;
                // A null drug clears the strength box; otherwise the drug's strength becomes the
                // editable default, later read back as Other_Field1.
                m_strengthTB.Text = value == null ? "" : value.drug_strength;
            }
        }

        public bool IsSelected
        {
            get { return m_selectCB.Checked; }
            set { m_selectCB.Checked = value; }
        }

        public DateTimePicker FromDate
        {
            get { return m_fromDate; }
        }

        public DateTimePicker ToDate
        {
            get { return m_toDate; }
        }

        public List<FrequencyMaster> FrequencyMaster
        {
            set
            {
                m_frequencyDD.Items.Clear();
                // Because the items were cleared first, assigning null leaves the combo empty.
                if (value == null) return;
                foreach (var f in value)
                {
                    m_frequencyDD.Items.Add(f);
                }
            }
        }

        /// <summary>
        /// Reading gives the step as a visit concept for the drug (a new one unless a saved row
        /// was set); setting shows a saved row.
        /// </summary>
        public VisitConcepts VisitConcepts
        {
            get
            {
                // Created lazily, so a step never loaded from a saved row still yields a row; a
                // row that was set is updated in place instead.
                if (_concept == null)
                    _concept = new VisitConcepts();
                if (_drug != null)
                    _concept.Other_id = _drug.Id;
                // Only the date parts are stored, and any time of day on the pickers is dropped.
                _concept.Other_date = m_fromDate.Value.Date;
                _concept.Other_Todate = m_toDate.Value.Date;
                _concept.Other_Field1 = m_strengthTB.Text.Trim();
                // Takes the combo's displayed text, so a typed frequency that is not in the list
                // is kept as written.
                _concept.Other_Field4 = m_frequencyDD.Text.Trim();
                return _concept;
            }
            set
            {
                _concept = value;
                if (value == null) return;
                // Dates not after DateTimePicker.MinimumDateTime, such as an unset DateTime, are
                // skipped and the picker keeps its current value, because the picker rejects
                // values that early.
                if (value.Other_date > DateTimePicker.MinimumDateTime)
                    m_fromDate.Value = value.Other_date;
                if (value.Other_Todate > DateTimePicker.MinimumDateTime)
                    m_toDate.Value = value.Other_Todate;
                m_strengthTB.Text = value.Other_Field1;
                // Clearing the selection first keeps an earlier row's choice from surviving when
                // the new frequency finds no match.
                m_frequencyDD.SelectedIndex = -1;
                foreach (var item in m_frequencyDD.Items)
                {
                    // Matching uses ToString, trimmed and case-insensitive, so " daily" and
                    // "Daily" select the same item; when several items match, the last one wins.
                    if (string.Equals(item.ToString().Trim(), (value.Other_Field4 ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                        m_frequencyDD.SelectedItem = item;
                }
                // With no match, the saved text is shown as free text, so the next read returns it
                // unchanged.
                if (m_frequencyDD.SelectedIndex < 0)
                    m_frequencyDD.Text = value.Other_Field4;
            }
        }
    }
}
