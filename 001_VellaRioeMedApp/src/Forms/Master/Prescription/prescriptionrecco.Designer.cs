namespace VellaRio.eMedApp.Forms.Master.Prescription
{
    partial class prescriptionrecco
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).BeginInit();
            this.m_bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_bottomPanel
            // 
            this.m_bottomPanel.Controls.Add(this.kryptonButton3);
            this.m_bottomPanel.Controls.Add(this.kryptonButton2);
            this.m_bottomPanel.Controls.Add(this.kryptonButton1);
            this.m_bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_bottomPanel.Location = new System.Drawing.Point(0, 367);
            this.m_bottomPanel.Name = "m_bottomPanel";
            this.m_bottomPanel.Size = new System.Drawing.Size(650, 69);
            this.m_bottomPanel.TabIndex = 1;
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(535, 17);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(90, 39);
            this.kryptonButton3.TabIndex = 2;
            this.kryptonButton3.Values.Text = "DELETE RECO";
            this.kryptonButton3.Click += new System.EventHandler(this.HandleDeleteclick);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(212, 15);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 39);
            this.kryptonButton2.TabIndex = 1;
            this.kryptonButton2.Values.Text = "EDIT RECO";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleEditclick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(82, 15);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 39);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Text = "ADD RECO";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleAddClick);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(650, 367);
            this.eMedGrid1.TabIndex = 2;
            // 
            // prescriptionrecco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.m_bottomPanel);
            this.Name = "prescriptionrecco";
            this.Size = new System.Drawing.Size(650, 436);
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).EndInit();
            this.m_bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_bottomPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
    }
}
