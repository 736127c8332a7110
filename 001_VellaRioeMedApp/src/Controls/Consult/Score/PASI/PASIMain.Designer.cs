namespace VellaRio.eMedApp.Controls.Consult.Score.PASI
{
    partial class PASIMain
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_panel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.bodySurfaceArea1 = new VellaRio.eMedApp.Controls.Consult.Score.PASI.BodySurfaceArea();
            this.m_panel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.percentageAffected1 = new VellaRio.eMedApp.Controls.Consult.Score.PASI.PercentageAffected();
            this.plaqueCharacteristics1 = new VellaRio.eMedApp.Controls.Consult.Score.PASI.PlaqueCharacteristics();
            this.pasiHeaderWithChart1 = new VellaRio.eMedApp.Controls.Consult.Score.PASI.PASIHeaderWithChart();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_panel2)).BeginInit();
            this.m_panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_panel1)).BeginInit();
            this.m_panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_panel2);
            this.kryptonPanel1.Controls.Add(this.m_panel1);
            this.kryptonPanel1.Controls.Add(this.pasiHeaderWithChart1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1210, 650);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_panel2
            // 
            this.m_panel2.Controls.Add(this.bodySurfaceArea1);
            this.m_panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_panel2.Location = new System.Drawing.Point(605, 118);
            this.m_panel2.Name = "m_panel2";
            this.m_panel2.Size = new System.Drawing.Size(605, 532);
            this.m_panel2.TabIndex = 2;
            // 
            // bodySurfaceArea1
            // 
            this.bodySurfaceArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bodySurfaceArea1.EncounterId = ((long)(0));
            this.bodySurfaceArea1.Location = new System.Drawing.Point(0, 0);
            this.bodySurfaceArea1.Name = "bodySurfaceArea1";
            this.bodySurfaceArea1.Size = new System.Drawing.Size(605, 190);
            this.bodySurfaceArea1.TabIndex = 0;
            // 
            // m_panel1
            // 
            this.m_panel1.Controls.Add(this.percentageAffected1);
            this.m_panel1.Controls.Add(this.plaqueCharacteristics1);
            this.m_panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_panel1.Location = new System.Drawing.Point(0, 118);
            this.m_panel1.Name = "m_panel1";
            this.m_panel1.Size = new System.Drawing.Size(605, 532);
            this.m_panel1.TabIndex = 1;
            // 
            // percentageAffected1
            // 
            this.percentageAffected1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.percentageAffected1.EncounterId = ((long)(0));
            this.percentageAffected1.Location = new System.Drawing.Point(0, 285);
            this.percentageAffected1.Name = "percentageAffected1";
            this.percentageAffected1.Size = new System.Drawing.Size(605, 247);
            this.percentageAffected1.TabIndex = 1;
            // 
            // plaqueCharacteristics1
            // 
            this.plaqueCharacteristics1.Dock = System.Windows.Forms.DockStyle.Top;
            this.plaqueCharacteristics1.EncounterId = ((long)(0));
            this.plaqueCharacteristics1.Location = new System.Drawing.Point(0, 0);
            this.plaqueCharacteristics1.Name = "plaqueCharacteristics1";
            this.plaqueCharacteristics1.Size = new System.Drawing.Size(605, 285);
            this.plaqueCharacteristics1.TabIndex = 0;
            // 
            // pasiHeaderWithChart1
            // 
            this.pasiHeaderWithChart1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pasiHeaderWithChart1.EncounterId = ((long)(0));
            this.pasiHeaderWithChart1.Location = new System.Drawing.Point(0, 0);
            this.pasiHeaderWithChart1.Name = "pasiHeaderWithChart1";
            this.pasiHeaderWithChart1.Size = new System.Drawing.Size(1210, 118);
            this.pasiHeaderWithChart1.TabIndex = 0;
            // 
            // PASIMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PASIMain";
            this.Size = new System.Drawing.Size(1210, 650);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_panel2)).EndInit();
            this.m_panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_panel1)).EndInit();
            this.m_panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private PASIHeaderWithChart pasiHeaderWithChart1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_panel1;
        private PlaqueCharacteristics plaqueCharacteristics1;
        private PercentageAffected percentageAffected1;
        private BodySurfaceArea bodySurfaceArea1;
    }
}
