/*
 * Base user control for consult screens that holds the current patient and consult file. Assigning
 * a consult file raises NeedsReload when the instance changes and queries the database for that
 * patient's highest-numbered other consult of type 1. PreviousConsultFile and HasPreviousEncounter
 * expose the result of that query.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedDB;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class ConsultControlBase : UserControl
    {

        public string PatientID
        {
            get
            {
                // With no patient set, this returns the string "-1" instead of null.
                if (PatientMaster == null) return "-1";
                return PatientMaster.Id;
            }
        }

        public PatientMaster PatientMaster
        {
            get { return _pm; }
            set { _pm = value; }
        }

        public bool NeedsReload
        {
            get { return _needRelaod; }
            set { _needRelaod = value; }
        }

        public ConsultFile ConsultFile
        {
            get { return _cf; }
            set
            {
                // This compares references before assigning, so setting the same instance again
                // clears the flag.
                NeedsReload = _cf != value;
                _cf = value;

                // A null consult or one with a blank Id clears the previous record without
                // querying the database.
                if (_cf == null || string.IsNullOrWhiteSpace(_cf.Id))
                {
                    _prevCF = null;
                    return;
                }

                using (var content = new eMedDBContext())
                {
                    // Both ids must be numeric strings, or long.Parse throws.
                    var pId = long.Parse(_cf.P_id);
                    var id = long.Parse(_cf.Id);
                    // The current consult is excluded by id. If the other consults are numbered 1
                    // and 3, number 3 is returned.
                    _prevCF = content.DB.ConsultFiles.Where(x => x.P_id == pId &&
                    x.Id != id && x.ConsultTypeMasterId == 1).OrderByDescending(x=>x.Consult_No).FirstOrDefault();
                }
            }
        }

        public VellaRio.eMedDB.Model.ConsultFile PreviousConsultFile
        {
            get
            {
                if(_prevCF == null)
                {
                    // Never returns null; an empty record is returned but not cached, so
                    // HasPreviousEncounter still treats it as absent.
                    return new VellaRio.eMedDB.Model.ConsultFile();
                }
                return _prevCF;
            }
        }

        public bool HasPreviousEncounter
        {
            get
            {
                // The setter fills _prevCF only while _cf is non-null, so _cf.Id is safe to read
                // here.
                return _prevCF != null && _prevCF.Id.ToString() != _cf.Id;
            }
        }

        protected void ShowMessage(string x)
        {
            eMedContext.GetContext().MainForm.WriteMessage(x);
        }
        private bool _isNewVisit = false;
        private ConsultFile _cf = null;
        private PatientMaster _pm = null;
        private VellaRio.eMedDB.Model.ConsultFile _prevCF = null;
        private bool _needRelaod = true;
    }
}
