/*
 * Shows the embedded appointment report in a ReportViewer under a heading. LoadReport builds an
 * AptReportSource from the AptInput and points the two binding sources at it before refreshing the
 * viewer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Reporting.WinForms;

namespace VellaRio.syreToReport.Appointment
{
    public class AptReportHost : UserControl
    {
        private KryptonHeader kryptonHeader1;
        private ReportViewer reportViewer1;
        private BindingSource AptReportSourceBindingSource;
        private BindingSource AptViewBindingSource;
        private IContainer components = null;

        public AptReportHost()
        {
            InitializeComponent();
        }

        public void LoadReport(AptInput input)
        {
            var source = new AptReportSource();
            source.LoadReport(input);
            // The viewer's data sources ReportDS and AptViewDS are wired to these binding sources
            // in InitializeComponent, so both must be replaced before RefreshReport makes the
            // viewer re-read them.
            this.AptReportSourceBindingSource.DataSource = source;
            this.AptViewBindingSource.DataSource = source.AptViews;
            this.reportViewer1.LocalReport.DisplayName = "appointment schedule";
            this.reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();
            this.kryptonHeader1 = new KryptonHeader();
            this.reportViewer1 = new ReportViewer();
            this.AptReportSourceBindingSource = new BindingSource(this.components);
            this.AptViewBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.AptReportSourceBindingSource)).BeginInit();
            ((ISupportInitialize)(this.AptViewBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = DockStyle.Top;
            this.kryptonHeader1.Location = new Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new Size(523, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Appoint Schedule Report";
            this.kryptonHeader1.Values.Image = null;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "ReportDS";
            reportDataSource1.Value = this.AptReportSourceBindingSource;
            reportDataSource2.Name = "AptViewDS";
            reportDataSource2.Value = this.AptViewBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VellaRio.syreToReport.Appointment.apterpot.rdlc";
            this.reportViewer1.Location = new Point(0, 31);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(523, 234);
            this.reportViewer1.TabIndex = 1;
            // 
            // AptReportSourceBindingSource
            // 
            this.AptReportSourceBindingSource.DataSource = typeof(AptReportSource);
            // 
            // AptViewBindingSource
            // 
            this.AptViewBindingSource.DataSource = typeof(AptView);
            // 
            // AptReportHost
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "AptReportHost";
            this.Size = new Size(523, 265);
            ((ISupportInitialize)(this.AptReportSourceBindingSource)).EndInit();
            ((ISupportInitialize)(this.AptViewBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
