/*
 * Certificate hosts build a certificate source for a visit and render it with the single
 * Certificate layout under the CERTIFICATE paper-size key. Subclasses only choose the source type
 * and how it loads it. The attendance host ignores the options, while the diagnosis and leave
 * hosts pass them to their sources.
 */
using System.Collections;
using Microsoft.Reporting.WinForms;
using VellaRio.syreToReport.interfaces;

namespace VellaRio.eMedApp.Controls.Report.certificate
{
    /// <summary>
    /// Certificate host: certcontrol hands it the visit and the options of its option control.
    /// All certificates share one report layout.
    /// </summary>
    public abstract class CertHostBase : ReportHostBase, ICertHost
    {
        /// <summary>
        /// Keeps the options of the last generation so that the single-argument LoadReport, which
        /// the base calls after saving edited text, reloads with the same choices.
        /// </summary>
        private Hashtable _options = new Hashtable();

        protected abstract AttendaceReportSource CreateSource(long visitId, Hashtable options);

        public void LoadReport(long consultId, Hashtable options)
        {
            // A null options table becomes an empty one, so CreateSource and later reloads never
            // receive null.
            _options = options ?? new Hashtable();
            var source = CreateSource(consultId, _options);
            ShowReport(consultId, "VellaRio.eMedApp.Controls.Report.certificate.Certificate.rdlc", "CERTIFICATE",
                source.Patient.p_Code + "_certificate_" + source.PatientNameTitle, source,
                new ReportDataSource("CertificateDS", One(source)));
        }

        /// <summary>
        /// Reloads with the options last given.
        /// </summary>
        public override void LoadReport(long visitId)
        {
            LoadReport(visitId, _options);
        }
    }

    public class certAttendanceHost : CertHostBase
    {
        public certAttendanceHost()
        {
            Heading = "Attendance Certificate";
        }

        /// <summary>
        /// Loads a plain AttendaceReportSource from the visit alone and never reads the options
        /// table.
        /// </summary>
        protected override AttendaceReportSource CreateSource(long visitId, Hashtable options)
        {
            var source = new AttendaceReportSource();
            source.LoadReport(visitId);
            return source;
        }
    }

    public class certDxRxHost : CertHostBase
    {
        public certDxRxHost()
        {
            Heading = "Diagnosis and Treatment Certificate";
        }

        protected override AttendaceReportSource CreateSource(long visitId, Hashtable options)
        {
            var source = new DxRxReportDataSource();
            // The diagnosis and treatment source receives the option control's table together with
            // the visit.
            source.LoadReport(visitId, options);
            return source;
        }
    }

    public class certLeaveHost : CertHostBase
    {
        public certLeaveHost()
        {
            Heading = "Leave Certificate";
        }

        protected override AttendaceReportSource CreateSource(long visitId, Hashtable options)
        {
            var source = new CertificateOfLeaveDataSource();
            source.LoadReport(visitId, options);
            return source;
        }
    }
}
