using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VellaRio.syreToReport.ReportSetting;
using VellaRio.syreToReport.specialistref;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Common part of the report hosts placed in LabReplyPatCtrl and certcontrol: a header over a
    /// ReportViewer, plus an editor for the letter text when the source is an IEditableReport.
    /// </summary>
    public partial class ReportHostBase : UserControl, VellaRio.syreToReport.interfaces.IReportViewer
    {
        /// <summary>
        /// Report names under which paper sizes are kept (SyreToReport.Name, upper case).
        /// </summary>
        public static readonly string[] ReportNames = { "IMAGING_REPLY", "PRESCRIPTION", "REFERRING_DOCTOR_NOTE", "HOSPITAL_ADMISSION", "SPECIALIST_REFERRAL", "CERTIFICATE", "REQUISITION", "LAB_REPORT", "RECEIPT_REGISTER" };

        private IEditableReport _editable;
        private long _visitId;

        public ReportHostBase()
        {
            InitializeComponent();
            m_editPanel.Visible = false;
        }

        public long HospitalId { get; set; }
        public long PractionerId { get; set; }

        protected string Heading
        {
            get { return kryptonHeader1.Values.Heading; }
            set { kryptonHeader1.Values.Heading = value; }
        }

        /// <summary>
        /// Each host overrides this to build its source and call ShowReport.
        /// </summary>
        public virtual void LoadReport(long visitId)
        {
        }

        /// <summary>
        /// Wraps one source object as a one-row data set.
        /// </summary>
        protected static IList One<T>(T item)
        {
            return new List<T> { item };
        }

        /// <summary>
        /// Shows the embedded report with the given data sets; an editable source also fills the
        /// text editor, whose Save reloads the report of the same visit.
        /// </summary>
        protected void ShowReport(long visitId, string resource, string reportName, string displayName, object source, params ReportDataSource[] dataSources)
        {
            _visitId = visitId;
            _editable = source as IEditableReport;
            m_editPanel.Visible = _editable != null;
            if (_editable != null) m_bodyTB.Text = _editable.ReportBody;
            ShowReport(reportViewer1, resource, reportName, displayName, dataSources);
        }

        /// <summary>
        /// Loads any viewer: resource, export name, data sets, and the paper size saved for the
        /// report (a missing or unknown size keeps the default).
        /// </summary>
        public static void ShowReport(ReportViewer viewer, string resource, string reportName, string displayName, params ReportDataSource[] dataSources)
        {
            viewer.LocalReport.ReportEmbeddedResource = resource;
            viewer.LocalReport.DisplayName = displayName;
            viewer.LocalReport.DataSources.Clear();
            foreach (var ds in dataSources) viewer.LocalReport.DataSources.Add(ds);
            try
            {
                ReportSettingApi.InitPageSetting(reportName, viewer);
            }
            catch (Exception)
            {
            }
            viewer.RefreshReport();
        }

        private void HandleSaveTextClick(object sender, EventArgs e)
        {
            if (_editable == null) return;
            try
            {
                _editable.SaveReportBody(m_bodyTB.Text);
                LoadReport(_visitId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
