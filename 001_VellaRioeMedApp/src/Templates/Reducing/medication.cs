/*
 * Builds one medication_reducing row per drug_row of the assigned Drug, loads the visitconcepts
 * records already saved for that drug, visit and type, and saves the selected rows as new records.
 * Callers set Drug, VisitId and OtherType, then call LoadGrids, then Init, because Init reads the
 * list LoadGrids fills. FrequencyMaster only reaches rows that already exist, so it must be set
 * after LoadGrids. Changing a row's end date moves the start of the nearest selected lower-indexed
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using System.Linq;
using DBContext = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMedApp.Templates.Reducing
{
    public partial class medication : UserControl
    {
        /// <summary>
        /// Static, so all medication instances share this lock and their LoadGrids calls run one at
        /// a time.
        /// </summary>
        private static Object _sync = new Object();
        public medication()
        {
            InitializeComponent();
        }

        public void Init()
        {

            LoadVisitConcepts();
        }

        int _rows = 0;
        Drug _drug = null;
        /// <summary>
        /// Null until LoadGrids runs, so Init and IsUpdate depend on it.
        /// </summary>
        List<VisitConcepts> _vc;
        List<medication_reducing> _medicationControls = new List<medication_reducing>();
        /// <summary>
        /// Drug must be set first, or reading drug_row throws. A drug_row of 3 creates rows with
        /// Index 0, 1 and 2.
        /// </summary>
        public void LoadGrids()
        {
            lock (_sync)
            {
                _rows = _drug.drug_row;
                _medicationControls.Clear();
                m_controlPanel.Controls.Clear();

                this.m_controlPanel.SuspendLayout();
                for (int i = 0; i < _rows; i++)
                {

                    medication_reducing ctl = new medication_reducing();
                    ctl.Index = i;
                    ctl.OnToDateChanged += HandleOnToDateChanged;
                    this.m_controlPanel.Controls.Add(ctl);
                    ctl.Dock = DockStyle.Top;
                    _medicationControls.Add(ctl);
                }
                this.m_controlPanel.ResumeLayout();
                // After reversing, list position 0 holds the row with the highest Index.
                _medicationControls.Reverse();
                this.Update();
                // SqlText doubles single quotes in the text values; the drug Id is appended as is.
                string quer = "select * from visitconcepts where other_Id=" + _drug.Id + " AND other_Type='" + SqlText(OtherType) + "'";
                quer += " AND consult_id='" + SqlText(VisitId) + "'";

                _vc = new List<VisitConcepts>();
                using (DomainAPIBase _api = new DomainAPIBase())
                {
                    _vc = (_api.GetAll(new VisitConcepts(), quer)).Select(i => i as VisitConcepts).ToList();
                    if(_vc==null)
                    {
                        _vc = new List<VisitConcepts>();
                    }
                }
                foreach (var item in _medicationControls)
                {
                    item.Drug = _drug;
                }
            }
        }

        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// sender is the Index of the row whose end date changed; row 0 is ignored. Because the
        /// list runs from high to low Index, the first match is the nearest selected row below
        /// sender. If sender is 2 and the new date is D, a selected row 1 gets D+1 to D+2.
        /// </summary>
        private void HandleOnToDateChanged(int sender, DateTime newDate)
        {
            if (sender <= 0)
                return;
            foreach (var item in _medicationControls)
            {
                if (item.Index < sender && item.IsSelected)
                {
                    item.FromDate.Value = newDate.AddDays(1);
                    item.ToDate.Value = item.FromDate.Value.AddDays(1);
                    break;
                }
            }
        }

        public List<FrequencyMaster> FrequencyMaster
        {
            set
            {
                foreach (var item in _medicationControls)
                {
                    item.FrequencyMaster = value;
                }
            }
        }
        public VellaRio.eMedAppData.Classes.Drug Drug
        {
            set
            {
                _drug = value;
            }
            get
            {
                return _drug;
            }
        }

        public String VisitId { get; set; }

        public String OtherType { get; set; }

        /// <summary>
        /// Record i goes to list position i and that row is selected; later rows are cleared. When
        /// no records were loaded, the i &gt; 0 test skips the second loop.
        /// </summary>
        void LoadVisitConcepts()
        {
            for (int i = 0; i < _vc.Count; i++)
            {
                _medicationControls[i].VisitConcepts = _vc[i];
                _medicationControls[i].IsSelected = true;
            }
            for (int i = _vc.Count; i >0 && i < _medicationControls.Count; i++)
            {
                _medicationControls[i].IsSelected = false;
            }

        }
        /// <summary>
        /// New rows are inserted only when nothing was loaded; otherwise it just commits. Any
        /// exception rolls back, shows the message and returns false.
        /// </summary>
        public bool SaveMedication(string comments, Routemaster route)
        {
            DBContext cont = null;
            try
            {
                cont = new DBContext();
                if (!IsUpdate)
                {
                    foreach (var item in _medicationControls)
                    {
                        if (!item.IsSelected)
                        {
                            continue;
                        }
                        VisitConcepts vc = item.VisitConcepts;
                        vc.Other_remark = comments;
                        vc.Consult_id = VisitId;
                        vc.Other_type = OtherType;
                        vc.Other_Field3 = route.Id.ToString();
                        // The number is the current maximum plus 1 for this consult and type, so a
                        // maximum of 4 gives 5. If parsing fails, as when no rows exist and the
                        // result is empty, it falls back to 0.
                        string query = "select max(other_no) from visitconcepts where consult_Id='" + SqlText(vc.Consult_id) + "' and Other_Type='" + SqlText(OtherType) + "'";
                        var dt = cont.ExecuteQuery(query);
                        try
                        {
                            vc.Other_no = int.Parse(dt.Rows[0][0].ToString()) + 1;
                        }
                        catch
                        {
                            vc.Other_no = 0;
                        }
                        cont.ExecuteInsert(vc.GetInsertString());
                    }
                }
                cont.Commit();
            }
            catch (Exception e)
            {
                if (cont != null)
                    cont.Rollback();
                MessageBox.Show(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// True once LoadGrids has found any saved record.
        /// </summary>
        bool IsUpdate
        {
            get
            {
                if (_vc.Count == 0)
                    return false;
                return true;
            }
        }
    }
}
