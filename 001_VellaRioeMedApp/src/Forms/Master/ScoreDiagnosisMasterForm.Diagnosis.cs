/*
 * Builds the diagnosis lookup list by joining each diagnosis to its sub-sub group, sub group and
 * group. It stores the list in _diagnosisView and binds it to the drop-down.
 */
using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class ScoreDiagnosisMasterForm
    {
        /// <summary>
        /// Lists every diagnosis with its group, sub group and sub-sub group in the diagnosis
        /// drop-down; InitMappings joins the mappings against this list.
        /// </summary>
        private void InitDiagnosis(eMedDBContext emed)
        {
            // Inner joins leave out any diagnosis whose sub-sub group, sub group or group row is
            // missing.
            _diagnosisView = (from d in emed.DB.Diagnoses
                              join ssg in emed.DB.DiagnosisSubsubGrs on d.SubSubGroupId equals ssg.Id
                              join sg in emed.DB.DiagnosissubGrs on ssg.DiagnosisSubGroupId equals sg.Id
                              join g in emed.DB.DiagnosisGroups on sg.DiagnosisGroupId equals g.Id
                              orderby d.Name
                              select new DiagnosisView
                              {
                                  DiagnosisId = d.Id,
                                  Diagnosis = d.Name,
                                  SubSubGroup = ssg.Name,
                                  SubGroup = sg.Name,
                                  Group = g.Name,
                              }).ToList();
            m_diagnosisDD.Properties.DataSource = _diagnosisView;
            // The drop-down shows the Diagnosis name but uses DiagnosisId as its value, matching
            // the DiagnosisView property names.
            m_diagnosisDD.Properties.DisplayMember = "Diagnosis";
            m_diagnosisDD.Properties.ValueMember = "DiagnosisId";
        }
    }
}
