/*
 * Builds the Settings panel: a column of bold group labels, each followed by its tiles, with a
 * content pane beside them that starts collapsed. The constructor fills the tile panel once. Every
 * tile's click goes to one handler, which either shows a newly built form modally and then
 * disposes it, or asks the tile for a control and docks it in the content pane. Only the Disease
 * Types control is kept in a field, so it is reused across clicks and released when the panel is
 * disposed. Resizing the tile panel keeps the group labels in step with its width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Master;

namespace VellaRio.eMedApp.Master
{
    /// <summary>
    /// The Settings panel: tiles for the master screens, grouped as in the Master menu. Most tiles
    /// open their master form as a dialog; Disease Types is edited in the panel's content area.
    /// </summary>
    public partial class masterctr : UserControl
    {
        /// <summary>
        /// Control for the Disease Types tile. It is created on first use and recreated only if it
        /// was disposed, so its state is kept between clicks.
        /// </summary>
        private DiseaseCtr _diseaseCtr;

        public masterctr()
        {
            // Must run before BuildTiles, which adds labels and tiles to m_tilePanel and reads its
            // width.
            InitializeComponent();
            BuildTiles();
        }

        private void BuildTiles()
        {
            // Groups appear in call order, because each AddGroup appends a label and its tiles to
            // the end of the flow. Dialog lambdas build a new form on every click, so no form
            // state carries over between opens.
            AddGroup("Drug",
                Dialog("Drug Group", () => new Forms.Master.DrugGroupMasterForm()),
                Dialog("Generic", () => new Forms.Master.GenericMasterForm()),
                Dialog("Drug", () => new Forms.Master.DrugMasterForm()),
                Dialog("Drug Prescription", () => new Forms.Master.DrugPrescriptionMasterForm()),
                Dialog("Formulation", () => new Forms.Master.FormulationMasterForm()),
                Dialog("Route", () => new Forms.Master.RouteMasterForm()));
            // The Disease Types lambda returns the stored _diseaseCtr unless it is null or
            // disposed; in that case it creates and stores a new one. This is the only tile shown
            // inline.
            AddGroup("Diagnosis",
                Dialog("Diagnosis", () => new Forms.Master.DiagnosisMasterForm()),
                Dialog("Diagnosis Group", () => new Forms.Master.DiagnosisGroupMaster()),
                Dialog("Ailments", () => new Forms.Master.DiseaseTypeMaster()),
                Inline("Disease Types", () => _diseaseCtr == null || _diseaseCtr.IsDisposed ? (_diseaseCtr = new DiseaseCtr()) : _diseaseCtr));
            AddGroup("Symptoms and Signs",
                Dialog("Symptom Group", () => new Forms.Master.SymptomGroupMasterForm()),
                Dialog("Symptom", () => new Forms.Master.SymptomMasterForm()),
                Dialog("Clinical Sign", () => new Forms.Master.ClinicalSignMasterForm()),
                Dialog("Clinical Sign Group", () => new Forms.Master.ClinicalSignGroupMasterForm()),
                Dialog("Clinical Sign Main Group", () => new Forms.Master.ClinicalSignMainGroupMasterForm()),
                Dialog("Examination", () => new Forms.Master.ExaminationTypeMasterForm()));
            AddGroup("Investigations",
                Dialog("Laboratory Test Group", () => new Forms.Master.LaboratoryTestGroupMasterForm()),
                Dialog("Laboratory Test", () => new Forms.Master.LaboratoryTestMasterForm()),
                Dialog("Profile (Laboratory)", () => new Forms.Master.Profile_Laboratory_MasterForm()),
                Dialog("Imaging Group", () => new Forms.Master.ImagingGroupMasterForm()),
                Dialog("Imaging", () => new Forms.Master.ImagingMasterForm()),
                Dialog("Profile (Imaging)", () => new Forms.Master.Profile_ImagingMasterForm()));
            AddGroup("Surgery",
                Dialog("Surgery Group", () => new Forms.Master.SurgeryGroupMasterForm()),
                Dialog("Surgery Sub Group", () => new Forms.Master.SurgerySubGroupMasterForm()),
                Dialog("Surgery Sub Sub Group", () => new Forms.Master.SurgerySubSubGroupMaster()),
                Dialog("Surgery", () => new Forms.Master.SurgeryMasterForm()));
            AddGroup("Score and Recommendations",
                Dialog("Main Score", () => new Forms.Master.MainScoreMasterForm()),
                Dialog("Score Diagnosis", () => new Forms.Master.ScoreDiagnosisMasterForm()),
                Dialog("Recommendation Group", () => new Forms.Master.RecommendationGroupMasterForm()),
                Dialog("Recommendation", () => new Forms.Master.RecommendationMasterForm()));
            AddGroup("Common",
                Dialog("Title", () => new Forms.Master.TitleMasterForm()),
                Dialog("City", () => new Forms.Master.CityMasterForm()),
                Dialog("State", () => new Forms.Master.StateMasterForm()),
                Dialog("Country", () => new Forms.Master.CountryMasterForm()),
                Dialog("Locality", () => new Forms.Master.LocalityMasterForm()),
                Dialog("Religion", () => new Forms.Master.ReligionMasterForm()),
                Dialog("Relation", () => new Forms.Master.RelationMasterForm()),
                Dialog("Education", () => new Forms.Master.EducationMasterForm()),
                Dialog("Occupation", () => new Forms.Master.OccupationMasterForm()),
                Dialog("Exercise", () => new Forms.Master.ExerciseMasterForm()),
                Dialog("Exercise Frequency", () => new Forms.Master.ExerciseFrequencyMasterForm()),
                Dialog("Comments", () => new Forms.Master.CommentsMasterFrm()));
            AddGroup("Billing and Practitioners",
                Dialog("Bank", () => new Forms.Master.BankMasterForm()),
                Dialog("TPA", () => new Forms.Master.TPAMasterForm()),
                Dialog("Insurance", () => new Forms.Master.InsuranceMaster()),
                Dialog("Medical Speciality", () => new Forms.Master.MedicalSpecialistMasterForm()),
                Dialog("Medical Practitioner", () => new Forms.Master.MedicalPractionerMasterForm()));
            AddGroup("Appointments",
                Dialog("Appointment Type", () => new Forms.Master.AppointmentTypeMaster()),
                Dialog("Holidays", () => new Forms.Master.HolidayMasterForm()),
                Dialog("Follow-up Preference", () => new Forms.FollowupPreference()));
            AddGroup("Application",
                Dialog("Application Settings", () => new Forms.Master.ApplicationSettingForm()),
                Dialog("SMS Configuration", () => new Forms.Others.SmsConfiguration()),
                Dialog("Languages", () => new Forms.UtilForm.FontFrm()),
                Dialog("Error Logs", () => new Forms.UtilForm.ErrorLogs()));
        }

        /// <summary>
        /// Sets only OpenForm, so the click handler takes the modal-dialog path.
        /// </summary>
        private static MasterTile Dialog(string header, Func<Form> open)
        {
            return new MasterTile(header) { OpenForm = open };
        }

        /// <summary>
        /// Sets only OpenControl; the returned control is placed in the content pane, not shown as
        /// a window.
        /// </summary>
        private static MasterTile Inline(string header, Func<Control> open)
        {
            return new MasterTile(header) { OpenControl = open };
        }

        /// <summary>
        /// Every call passes at least one tile, because the flow break is set on tiles[tiles.Length
        /// - 1]. The label's flow break starts the tiles on a new row, and the last tile's break
        /// starts the next group's label on a new row.
        /// </summary>
        private void AddGroup(string header, params MasterTile[] tiles)
        {
            var label = new KryptonLabel();
            label.Values.Text = header;
            label.AutoSize = false;
            // The width is 30 pixels less than the panel's client width, so a 560-wide client area
            // gives 530; HandleSizeChanged keeps it in step later.
            label.Size = new Size(m_tilePanel.ClientSize.Width - 30, 24);
            label.Margin = new Padding(4, 12, 4, 2);
            label.Font = new Font(label.Font, FontStyle.Bold);
            m_tilePanel.Controls.Add(label);
            m_tilePanel.SetFlowBreak(label, true);
            foreach (var tile in tiles)
            {
                // All tiles share one handler, which tells them apart by the sender.
                tile.Click += HandleTileClick;
                m_tilePanel.Controls.Add(tile);
            }
            m_tilePanel.SetFlowBreak(tiles[tiles.Length - 1], true);
        }

        private void HandleTileClick(object sender, EventArgs e)
        {
            var tile = sender as MasterTile;
            if (tile == null) return;
            try
            {
                // OpenForm is checked first, so a tile with both delegates set opens a dialog. The
                // using block disposes the form after ShowDialog returns, because closing a modal
                // form only hides it.
                if (tile.OpenForm != null)
                {
                    using (Form frm = tile.OpenForm())
                    {
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }
                }
                else if (tile.OpenControl != null)
                {
                    // The factory runs on each click. For Disease Types it returns the stored
                    // control, which ShowContent then moves into the content pane.
                    ShowContent(tile.Header, tile.OpenControl());
                }
            }
            catch (Exception ex)
            {
                // A failure in a factory, a form's constructor or its dialog is reported only by
                // the exception message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows cnt in the content area; the control shown before is detached, not disposed, so
        /// it can be shown again.
        /// </summary>
        private void ShowContent(string header, Control cnt)
        {
            m_contentHeader.Values.Heading = header;
            cnt.Dock = DockStyle.Fill;
            m_contentPanel.SuspendLayout();
            // Controls.Clear removes the previous control without disposing it; the stored Disease
            // Types control is disposed in Dispose instead.
            m_contentPanel.Controls.Clear();
            m_contentPanel.Controls.Add(cnt);
            m_contentPanel.ResumeLayout();
            // The content pane opens on the first inline tile, and nothing here collapses it
            // again.
            m_splitContainer.Panel2Collapsed = false;
        }

        private void HandleSizeChanged(object sender, EventArgs e)
        {
            foreach (Control c in m_tilePanel.Controls)
            {
                if (c is KryptonLabel)
                {
                    // Only group labels are resized; tiles keep their fixed 170 by 48 size.
                    // Math.Max keeps labels at least 100 wide, so a client width of 120 gives 100
                    // rather than 90.
                    c.Width = Math.Max(100, m_tilePanel.ClientSize.Width - 30);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The content control may be detached, so it is released here.
                if (_diseaseCtr != null && !_diseaseCtr.IsDisposed) _diseaseCtr.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
