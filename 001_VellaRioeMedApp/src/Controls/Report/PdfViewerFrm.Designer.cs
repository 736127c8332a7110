namespace VellaRio.eMedApp.Controls.Report
{
    partial class PdfViewerFrm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.pdfViewer1 = new VellaRio.eMedApp.Controls.Report.PDFViewer();
            this.SuspendLayout();
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Location = new System.Drawing.Point(0, 0);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(784, 761);
            this.pdfViewer1.TabIndex = 0;
            this.pdfViewer1.Url = null;
            // 
            // PdfViewerFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 761);
            this.Controls.Add(this.pdfViewer1);
            this.Name = "PdfViewerFrm";
            this.Text = "Document";
            this.ResumeLayout(false);
        }

        private VellaRio.eMedApp.Controls.Report.PDFViewer pdfViewer1;
    }
}
