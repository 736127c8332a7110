namespace VellaRio.eMedApp.Controls.Report
{
    partial class PDFViewer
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
            this.m_header = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_pagesPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // m_header
            // 
            this.m_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_header.Location = new System.Drawing.Point(0, 0);
            this.m_header.Name = "m_header";
            this.m_header.Size = new System.Drawing.Size(500, 30);
            this.m_header.TabIndex = 0;
            this.m_header.Values.Description = "";
            this.m_header.Values.Heading = "";
            this.m_header.Values.Image = null;
            // 
            // m_pagesPanel
            // 
            this.m_pagesPanel.AutoScroll = true;
            this.m_pagesPanel.BackColor = System.Drawing.Color.DarkGray;
            this.m_pagesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pagesPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.m_pagesPanel.Location = new System.Drawing.Point(0, 30);
            this.m_pagesPanel.Name = "m_pagesPanel";
            this.m_pagesPanel.Size = new System.Drawing.Size(500, 450);
            this.m_pagesPanel.TabIndex = 1;
            this.m_pagesPanel.WrapContents = false;
            // 
            // PDFViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_pagesPanel);
            this.Controls.Add(this.m_header);
            this.Name = "PDFViewer";
            this.Size = new System.Drawing.Size(500, 480);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader m_header;
        private System.Windows.Forms.FlowLayoutPanel m_pagesPanel;
    }
}
