namespace VellaRio.eMedApp.Forms.Others
{
    partial class UploadPhotoForm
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
            this.searchControlHeaderDisplay1 = new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.patientPhoto1 = new VellaRio.eMedApp.Controls.Consult.PatientPhoto();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_fileNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_browseBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_uploadBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_closeBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchControlHeaderDisplay1
            // 
            this.searchControlHeaderDisplay1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControlHeaderDisplay1.Location = new System.Drawing.Point(0, 0);
            this.searchControlHeaderDisplay1.Name = "searchControlHeaderDisplay1";
            this.searchControlHeaderDisplay1.PatientMaster = null;
            this.searchControlHeaderDisplay1.Size = new System.Drawing.Size(903, 171);
            this.searchControlHeaderDisplay1.TabIndex = 0;
            this.searchControlHeaderDisplay1.OnSearchComplete += new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay.AfterSearch(this.HandleOnSearchComplete);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.patientPhoto1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_fileNameTB);
            this.kryptonPanel1.Controls.Add(this.m_browseBT);
            this.kryptonPanel1.Controls.Add(this.m_uploadBT);
            this.kryptonPanel1.Controls.Add(this.m_closeBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 171);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(903, 270);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // patientPhoto1
            // 
            this.patientPhoto1.LoadDisabled = false;
            this.patientPhoto1.Location = new System.Drawing.Point(12, 12);
            this.patientPhoto1.Name = "patientPhoto1";
            this.patientPhoto1.Size = new System.Drawing.Size(320, 240);
            this.patientPhoto1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(350, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Photo file : ";
            // 
            // m_fileNameTB
            // 
            this.m_fileNameTB.Location = new System.Drawing.Point(350, 45);
            this.m_fileNameTB.Name = "m_fileNameTB";
            this.m_fileNameTB.Size = new System.Drawing.Size(430, 20);
            this.m_fileNameTB.TabIndex = 2;
            // 
            // m_browseBT
            // 
            this.m_browseBT.Location = new System.Drawing.Point(790, 40);
            this.m_browseBT.Name = "m_browseBT";
            this.m_browseBT.Size = new System.Drawing.Size(100, 30);
            this.m_browseBT.TabIndex = 3;
            this.m_browseBT.Values.Text = "BROWSE";
            this.m_browseBT.Click += new System.EventHandler(this.HandleBrowseClick);
            // 
            // m_uploadBT
            // 
            this.m_uploadBT.Location = new System.Drawing.Point(350, 90);
            this.m_uploadBT.Name = "m_uploadBT";
            this.m_uploadBT.Size = new System.Drawing.Size(140, 45);
            this.m_uploadBT.TabIndex = 4;
            this.m_uploadBT.Values.Text = "UPLOAD";
            this.m_uploadBT.Click += new System.EventHandler(this.HandleUploadClick);
            // 
            // m_closeBT
            // 
            this.m_closeBT.Location = new System.Drawing.Point(500, 90);
            this.m_closeBT.Name = "m_closeBT";
            this.m_closeBT.Size = new System.Drawing.Size(140, 45);
            this.m_closeBT.TabIndex = 5;
            this.m_closeBT.Values.Text = "CLOSE";
            this.m_closeBT.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // UploadPhotoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 441);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.searchControlHeaderDisplay1);
            this.Name = "UploadPhotoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upload Patient Photo";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay searchControlHeaderDisplay1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private VellaRio.eMedApp.Controls.Consult.PatientPhoto patientPhoto1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_fileNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_browseBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_uploadBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_closeBT;
    }
}
