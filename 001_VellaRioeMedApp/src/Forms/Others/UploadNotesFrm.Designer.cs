namespace VellaRio.eMedApp.Forms.Others
{
    partial class UploadNotesFrm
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
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_fileNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_browseBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_nameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_descriptionTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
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
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 171);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(903, 200);
            this.eMedGrid1.TabIndex = 1;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_fileNameTB);
            this.kryptonPanel1.Controls.Add(this.m_browseBT);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_nameTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_descriptionTB);
            this.kryptonPanel1.Controls.Add(this.m_uploadBT);
            this.kryptonPanel1.Controls.Add(this.m_closeBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 371);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(903, 170);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(90, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "File : ";
            // 
            // m_fileNameTB
            // 
            this.m_fileNameTB.Location = new System.Drawing.Point(110, 12);
            this.m_fileNameTB.Name = "m_fileNameTB";
            this.m_fileNameTB.Size = new System.Drawing.Size(560, 20);
            this.m_fileNameTB.TabIndex = 1;
            // 
            // m_browseBT
            // 
            this.m_browseBT.Location = new System.Drawing.Point(680, 7);
            this.m_browseBT.Name = "m_browseBT";
            this.m_browseBT.Size = new System.Drawing.Size(100, 30);
            this.m_browseBT.TabIndex = 2;
            this.m_browseBT.Values.Text = "BROWSE";
            this.m_browseBT.Click += new System.EventHandler(this.HandleBrowseClick);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 44);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(90, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "Name : ";
            // 
            // m_nameTB
            // 
            this.m_nameTB.Location = new System.Drawing.Point(110, 44);
            this.m_nameTB.Name = "m_nameTB";
            this.m_nameTB.Size = new System.Drawing.Size(560, 20);
            this.m_nameTB.TabIndex = 4;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(12, 76);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(90, 20);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "Description : ";
            // 
            // m_descriptionTB
            // 
            this.m_descriptionTB.Location = new System.Drawing.Point(110, 76);
            this.m_descriptionTB.Name = "m_descriptionTB";
            this.m_descriptionTB.Size = new System.Drawing.Size(560, 20);
            this.m_descriptionTB.TabIndex = 6;
            // 
            // m_uploadBT
            // 
            this.m_uploadBT.Location = new System.Drawing.Point(110, 112);
            this.m_uploadBT.Name = "m_uploadBT";
            this.m_uploadBT.Size = new System.Drawing.Size(140, 45);
            this.m_uploadBT.TabIndex = 7;
            this.m_uploadBT.Values.Text = "UPLOAD";
            this.m_uploadBT.Click += new System.EventHandler(this.HandleUploadClick);
            // 
            // m_closeBT
            // 
            this.m_closeBT.Location = new System.Drawing.Point(260, 112);
            this.m_closeBT.Name = "m_closeBT";
            this.m_closeBT.Size = new System.Drawing.Size(140, 45);
            this.m_closeBT.TabIndex = 8;
            this.m_closeBT.Values.Text = "CLOSE";
            this.m_closeBT.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // UploadNotesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 541);
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.searchControlHeaderDisplay1);
            this.Name = "UploadNotesFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upload Notes";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay searchControlHeaderDisplay1;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_fileNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_browseBT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_nameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_descriptionTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_uploadBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_closeBT;
    }
}
