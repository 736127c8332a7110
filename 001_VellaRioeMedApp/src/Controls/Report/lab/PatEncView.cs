/*
 * Lists one patient's consultations in the grid, newest first, each with its consultation type
 * name. LoadPatient builds a fresh four-column table, fills it from the consult files when the
 * patient id is positive, binds it, then hides the VisitID column so callers can still read it
 * from the selected row.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Report.lab
{
    /// <summary>
    /// A patient's encounters, newest first. Callers read the selected row's VisitID cell.
    /// </summary>
    public partial class PatEncView : UserControl
    {
        public PatEncView()
        {
            InitializeComponent();
            eMedGrid1.HeaderText = "Encounters : ";
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public eMedGrid eMedGrid
        {
            get { return eMedGrid1; }
        }

        /// <summary>
        /// Lists the patient's encounters; 0 or an unknown patient clears the list.
        /// </summary>
        public void LoadPatient(long patientId)
        {
            // The table keeps the same columns even for an id of 0 or below, so the grid always
            // binds the same shape and an empty list simply clears the previous patient.
            DataTable dt = new DataTable();
            dt.Columns.Add("VisitID", typeof(long));
            dt.Columns.Add("Date");
            dt.Columns.Add("Consultation");
            dt.Columns.Add("No", typeof(int));
            if (patientId > 0)
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    // The whole type table is read once into memory, so each visit's type name is
                    // a dictionary lookup instead of another database query.
                    var types = db.DB.ConsultTypeMasters.ToList().ToDictionary(t => t.Id, t => t.Name);
                    // Visits on the same date are ordered by higher Id first, so the order stays
                    // stable between loads.
                    var visits = db.DB.ConsultFiles.Where(v => v.P_id == patientId)
                        .OrderByDescending(v => v.Consult_Date).ThenByDescending(v => v.Id).ToList();
                    foreach (var v in visits)
                    {
                        var ev = new EncounterView { PatientId = patientId, VisitId = v.Id, ConsultDate = v.Consult_Date, ConsultNo = v.Consult_No };
                        string type;
                        // A type id missing from the dictionary, or a type with a null name, gives
                        // an empty cell; other names are trimmed.
                        ev.Consultation = types.TryGetValue(v.ConsultTypeMasterId, out type) ? (type ?? "").Trim() : "";
                        dt.Rows.Add(ev.VisitId, ev.Date, ev.Consultation, ev.ConsultNo);
                    }
                }
            }
            eMedGrid1.DataGridView.DataSource = dt;
            // The grid creates its columns from the table when it is bound, so hiding VisitID has
            // to come after the DataSource is set.
            eMedGrid1.SetInvisibleCols(new List<string> { "VisitID" });
        }
    }
}
