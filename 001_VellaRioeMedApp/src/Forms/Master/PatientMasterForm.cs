/*
 * Hosts a PatMasterControl that fills the form and passes a patient ID between the caller and that
 * control. A caller may set PatientID before showing the form; on the first Load the control is
 * initialised and then given the stored ID. On closing, DialogResult becomes OK when the control
 * holds an ID, else Cancel, and Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public class PatientMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private string _patientId;
        /// <summary>
        /// HandleOnLoad is wired to both the form's and the control's Load events; this flag makes
        /// Init run once.
        /// </summary>
        private bool _initComplete = false; 

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private VellaRio.eMedApp.Controls.Consult.PatMasterControl patMasterControl1;
        private IContainer components =  null;

        public PatientMasterForm()
        {
            InitializeComponent();
        }

        public bool IsValidationNeeded
        {
            set
            {
                this.patMasterControl1.IsValidationNeeded = value;
            }
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            if (_initComplete) return;

            patMasterControl1.Init();

            _initComplete = true;

            if (!string.IsNullOrEmpty(_patientId))
            {
                patMasterControl1.PatientId = _patientId;
            }
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (string.IsNullOrEmpty(PatientID))
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The getter copies the control's current ID into _patientId, so the control decides the
        /// result; a value set after the first Load is stored but never reaches the control.
        /// </summary>
        public string PatientID
        {
            get
            {
                _patientId = patMasterControl1.PatientId;
                return _patientId;
            }
            set
            {
                _patientId = value;
            }
        }

        private void HandleKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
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
            components = new Container();
            kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(components);
            kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            patMasterControl1 = new VellaRio.eMedApp.Controls.Consult.PatMasterControl();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel).BeginInit();
            kryptonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonPanel
            // 
            kryptonPanel.Controls.Add(patMasterControl1);
            kryptonPanel.Dock = DockStyle.Fill;
            kryptonPanel.Location = new Point(0, 0);
            kryptonPanel.Name = "kryptonPanel";
            kryptonPanel.Size = new Size(1060, 516);
            kryptonPanel.TabIndex = 0;
            // 
            // patMasterControl1
            // 
            patMasterControl1.CanEdit = true;
            patMasterControl1.Dock = DockStyle.Fill;
            patMasterControl1.Location = new Point(0, 0);
            patMasterControl1.Name = "patMasterControl1";
            patMasterControl1.PatientId = null;
            patMasterControl1.Size = new Size(1060, 516);
            patMasterControl1.TabIndex = 0;
            patMasterControl1.Load += HandleOnLoad;
            // 
            // PatientMasterForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1060, 516);
            Controls.Add(kryptonPanel);
            Name = "PatientMasterForm";
            Text = "PatientForm";
            FormClosing += HandleFormClosing;
            Load += HandleOnLoad;
            KeyUp += HandleKeyUp;
            ((System.ComponentModel.ISupportInitialize)kryptonPanel).EndInit();
            kryptonPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
