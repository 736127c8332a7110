namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    partial class DAPSAMain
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
            kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            m_panel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            dapsaFinal1 = new VellaRio.eMedApp.Controls.Consult.Score.DAPSA.DAPSAFinal();
            dapsaCrp1 = new VellaRio.eMedApp.Controls.Consult.Score.DAPSA.DAPSACrp();
            m_panel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            dapsaSwollenJoint1 = new VellaRio.eMedApp.Controls.Consult.Score.DAPSA.DAPSASwollenJoint();
            dapsaTenderJoint1 = new VellaRio.eMedApp.Controls.Consult.Score.DAPSA.DAPSATenderJoint();
            dapsaHeaderWithChart1 = new VellaRio.eMedApp.Controls.Consult.Score.DAPSA.DAPSAHeaderWithChart();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_panel2).BeginInit();
            m_panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_panel1).BeginInit();
            m_panel1.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.AutoScroll = true;
            kryptonPanel1.Controls.Add(m_panel2);
            kryptonPanel1.Controls.Add(m_panel1);
            kryptonPanel1.Controls.Add(dapsaHeaderWithChart1);
            kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new System.Drawing.Size(1210, 650);
            kryptonPanel1.TabIndex = 0;
            // 
            // m_panel2
            // 
            m_panel2.Controls.Add(dapsaFinal1);
            m_panel2.Controls.Add(dapsaCrp1);
            m_panel2.Dock = System.Windows.Forms.DockStyle.Right;
            m_panel2.Location = new System.Drawing.Point(620, 150);
            m_panel2.Name = "m_panel2";
            m_panel2.Size = new System.Drawing.Size(590, 500);
            m_panel2.TabIndex = 2;
            // 
            // dapsaFinal1
            // 
            dapsaFinal1.DAPSAHeaderWithChart = null;
            dapsaFinal1.Dock = System.Windows.Forms.DockStyle.Top;
            dapsaFinal1.EncounterId = 0;
            dapsaFinal1.Location = new System.Drawing.Point(0, 142);
            dapsaFinal1.Name = "dapsaFinal1";
            dapsaFinal1.Size = new System.Drawing.Size(590, 85);
            dapsaFinal1.TabIndex = 2;
            // 
            // dapsaCrp1
            // 
            dapsaCrp1.DAPSAFinal = null;
            dapsaCrp1.Dock = System.Windows.Forms.DockStyle.Top;
            dapsaCrp1.EncounterId = 0;
            dapsaCrp1.Location = new System.Drawing.Point(0, 0);
            dapsaCrp1.Name = "dapsaCrp1";
            dapsaCrp1.Size = new System.Drawing.Size(590, 142);
            dapsaCrp1.TabIndex = 0;
            // 
            // m_panel1
            // 
            m_panel1.Controls.Add(dapsaSwollenJoint1);
            m_panel1.Controls.Add(dapsaTenderJoint1);
            m_panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            m_panel1.Location = new System.Drawing.Point(0, 150);
            m_panel1.Name = "m_panel1";
            m_panel1.Size = new System.Drawing.Size(1210, 500);
            m_panel1.TabIndex = 1;
            // 
            // dapsaSwollenJoint1
            // 
            dapsaSwollenJoint1.DAPSAFinal = null;
            dapsaSwollenJoint1.Dock = System.Windows.Forms.DockStyle.Fill;
            dapsaSwollenJoint1.EncounterId = 0;
            dapsaSwollenJoint1.Location = new System.Drawing.Point(313, 0);
            dapsaSwollenJoint1.Name = "dapsaSwollenJoint1";
            dapsaSwollenJoint1.Size = new System.Drawing.Size(897, 500);
            dapsaSwollenJoint1.TabIndex = 1;
            // 
            // dapsaTenderJoint1
            // 
            dapsaTenderJoint1.DAPSAFinal = null;
            dapsaTenderJoint1.Dock = System.Windows.Forms.DockStyle.Left;
            dapsaTenderJoint1.EncounterId = 0;
            dapsaTenderJoint1.Location = new System.Drawing.Point(0, 0);
            dapsaTenderJoint1.Name = "dapsaTenderJoint1";
            dapsaTenderJoint1.Size = new System.Drawing.Size(313, 500);
            dapsaTenderJoint1.TabIndex = 0;
            // 
            // dapsaHeaderWithChart1
            // 
            dapsaHeaderWithChart1.Dock = System.Windows.Forms.DockStyle.Top;
            dapsaHeaderWithChart1.EncounterId = 0;
            dapsaHeaderWithChart1.Location = new System.Drawing.Point(0, 0);
            dapsaHeaderWithChart1.Name = "dapsaHeaderWithChart1";
            dapsaHeaderWithChart1.Size = new System.Drawing.Size(1210, 150);
            dapsaHeaderWithChart1.TabIndex = 0;
            // 
            // DAPSAMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(kryptonPanel1);
            Name = "DAPSAMain";
            Size = new System.Drawing.Size(1210, 650);
            SizeChanged += HandleOnSizeChanged;
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_panel2).EndInit();
            m_panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_panel1).EndInit();
            m_panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private DAPSAHeaderWithChart dapsaHeaderWithChart1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_panel1;
        private DAPSATenderJoint dapsaTenderJoint1;
        private DAPSASwollenJoint dapsaSwollenJoint1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_panel2;
        private DAPSAFinal dapsaFinal1;
        private DAPSACrp dapsaCrp1;
    }
}
