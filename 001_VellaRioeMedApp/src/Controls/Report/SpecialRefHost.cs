using Microsoft.Reporting.WinForms;
using VellaRio.syreToReport.specialistref;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Referral letter to the chosen specialist; its text can be edited and is kept per visit and
    /// specialist.
    /// </summary>
    public class SpecialRefHost : ReportHostBase
    {
        public SpecialRefHost()
        {
            Heading = "Specialist Referral Note";
        }

        public override void LoadReport(long visitId)
        {
            var source = new SpecialistRefSource();
            source.ReportKey = "SPECIALISTREF";
            source.LoadVisit(visitId, PractionerId);
            // LoadVisit swallows its errors, so a visit that did not load is reported here.
            if (source.Visit == null) throw new System.Exception("The selected visit could not be loaded");
            ShowReport(visitId, "VellaRio.eMedApp.Controls.Report.SpecialistRef.rdlc", "SPECIALIST_REFERRAL",
                source.Patient.p_Code + "_specialistref_" + source.PatientNameTitle, source,
                new ReportDataSource("SpecialistRefDS", One(source)));
        }
    }
}
