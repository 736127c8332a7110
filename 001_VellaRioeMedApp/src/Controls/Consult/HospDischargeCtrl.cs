/*
 * Shows the hospital encounter of the visit in VisitId and records its discharge. Init reads the
 * encounter and fills the form. The check box and date picker drive UpdatePeriod, which keeps the
 * period-of-stay text current. HandleSaveClick writes the discharge date, period and notes back to
 * the same encounter row. VisitId must be set before Init, and Init must find an encounter before
 * a period can be computed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Discharge of a hospital visit: date, period of stay and discharge notes of the visit's
    /// HospitalEncounter. The admission has to be saved first.
    /// </summary>
    public partial class HospDischargeCtrl : UserControl, IeMedControl
    {
        /// <summary>
        /// Admission time of the loaded encounter. It stays DateTime.MinValue until Init finds one,
        /// and UpdatePeriod skips its count while it does.
        /// </summary>
        private DateTime _admitDate;

        public HospDischargeCtrl()
        {
            InitializeComponent();
            // The date picker is editable only while the patient is marked discharged, and each
            // toggle recomputes the period.
            m_dischargedCB.CheckedChanged += (s, e) => { m_dischargeDate.Enabled = m_dischargedCB.Checked; UpdatePeriod(); };
            m_dischargeDate.ValueChanged += (s, e) => UpdatePeriod();
        }

        public long VisitId { get; set; }

        public void Init()
        {
            try
            {
                using (var db = new eMedDBContext())
                {
                    long visitId = VisitId;
                    var enc = db.DB.HospitalEncounters.FirstOrDefault(h => h.VisitId == visitId);
                    // With no encounter the whole panel is disabled, so nothing can be edited or
                    // saved for a visit that was not admitted.
                    kryptonPanel1.Enabled = enc != null;
                    if (enc == null)
                    {
                        m_admissionTB.Text = "Not admitted: save the admission first";
                        return;
                    }
                    // Set before the check box and date picker are filled, because their change
                    // events call UpdatePeriod, which needs the admission date.
                    _admitDate = enc.AdmitDate;
                    string hospital = db.DB.Hospitals.Where(h => h.Id == enc.HospitalId).Select(h => h.Name).FirstOrDefault();
                    string room = db.DB.HospitalRooms.Where(r => r.Id == enc.RoomId).Select(r => r.RoomNo).FirstOrDefault();
                    string bed = db.DB.HospitalRoomBeds.Where(b => b.Id == enc.BedId).Select(b => b.BedNo).FirstOrDefault();
                    m_admissionTB.Text = hospital + ", room " + room + ", bed " + bed + ", admitted " + enc.AdmitDate.ToString("dd/MM/yyyy HH:mm");
                    m_dischargedCB.Checked = enc.DischargeDate.HasValue;
                    // An encounter that is not discharged shows the current time as a starting
                    // value; it is stored only if the box is checked on save.
                    m_dischargeDate.Value = enc.DischargeDate ?? DateTime.Now;
                    m_dischargeDate.Enabled = enc.DischargeDate.HasValue;
                    m_notesTB.Text = enc.DischargeNotes;
                    // The stored period is loaded after the events above may have filled the box.
                    // The final UpdatePeriod then replaces it only if it is empty or ends in "
                    // day(s)".
                    m_periodTB.Text = enc.PeriodOfStay;
                    UpdatePeriod();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Counts started days from admission to discharge, e.g. 3 days for admission on the
        /// 1st and discharge on the 3rd; an empty box is filled, a typed one kept.
        /// </summary>
        private void UpdatePeriod()
        {
            if (!m_dischargedCB.Checked || _admitDate == DateTime.MinValue) return;
            // Compares dates only, so times of day are ignored. A discharge before admission is
            // clamped to 1: admission on the 5th and discharge on the 3rd gives -2 + 1 = -1, shown
            // as 1 day(s).
            int days = Math.Max(1, (m_dischargeDate.Value.Date - _admitDate.Date).Days + 1);
            if (string.IsNullOrWhiteSpace(m_periodTB.Text) || m_periodTB.Text.EndsWith(" day(s)"))
                m_periodTB.Text = days + " day(s)";
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Here the full date and time are compared, so a discharge at an earlier hour on
                // the admission day is rejected.
                if (m_dischargedCB.Checked && m_dischargeDate.Value < _admitDate)
                    throw new Exception("Discharge cannot be before the admission");
                using (var db = new eMedDBContext())
                {
                    long visitId = VisitId;
                    var enc = db.DB.HospitalEncounters.FirstOrDefault(h => h.VisitId == visitId);
                    if (enc == null)
                        throw new Exception("Please save the admission first");
                    // Unchecking clears the discharge date, while the period and notes are still
                    // saved as typed.
                    enc.DischargeDate = m_dischargedCB.Checked ? m_dischargeDate.Value : (DateTime?)null;
                    enc.PeriodOfStay = m_periodTB.Text.Trim();
                    enc.DischargeNotes = m_notesTB.Text.Trim();
                    enc.UpdateDate = DateTime.Now;
                    db.Commit();
                }
                MessageBox.Show("Discharge saved");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
