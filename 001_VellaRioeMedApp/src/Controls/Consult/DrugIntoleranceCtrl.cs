/*
 * Shows a patient's drug intolerances as one coloured line of text. InitDrugIntolerance reads the
 * patient and every GenericMaster and treats p_drugrelatedcomment as a comma-separated list of
 * GenericMaster ids. It prints the matching names in red, or a green message when there is no
 * match.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class DrugIntoleranceCtrl : UserControl
    {
        private IContainer components = null;

        public DrugIntoleranceCtrl()
        {
            this.InitializeComponent();
        }
        private PatientMaster patient;
        private List<GenericMaster> _drugComments = new List<GenericMaster>();
        /// <summary>
        /// Names are added in GenericMasters order, not in the order the ids are stored. An id
        /// matches only if it equals Id.ToString() exactly, so ids with spaces or unknown ids are
        /// skipped, and a repeated id adds its name twice.
        /// </summary>
        public void InitDrugIntolerance(long patientId)
        {
            using (eMedDBContext ctx = new eMedDBContext())
            {
                var db = ctx.DB;
                _drugComments = db.GenericMasters.ToList();
                patient = db.PatientMasters.Where(p => p.Id == patientId).FirstOrDefault();
            }
            // Green is the default colour; only a non-empty name list switches it to red.
            m_drugIntolerance.StateCommon.TextColor = Color.Green;
            if (patient == null || string.IsNullOrEmpty(patient.p_drugrelatedcomment))
            {
                m_drugIntolerance.Text = "No drug intolerance";
                return;
            }
            string[] array = patient.p_drugrelatedcomment.Split(new char[] { ',' });
            if (array.Length == 0)
            {
                m_drugIntolerance.Text = "No drug intolerance";
                return;
            }
            var builder = new StringBuilder();
            foreach (var drugComment in _drugComments)
            {
                foreach (string drugCommentId in array)
                {
                    if (drugCommentId == drugComment.Id.ToString())
                    {
                        builder.Append(drugComment.Name.Trim() + ", ");
                    }
                }
            }
            // Each name is followed by ", ", so Trim removes the last space and Substring the last
            // comma. For ids "3,7" naming X and Y: "X, Y, " becomes "X, Y," and then "X, Y".
            string ret = builder.ToString().Trim();
            if (ret != null && ret.Length > 0)
            {
                ret = ret.Substring(0, ret.Length - 1);
            }
            if (string.IsNullOrEmpty(ret))
            {
                m_drugIntolerance.Text = "No Drug Intolerance ";
                m_drugIntolerance.StateCommon.TextColor = Color.Green;
            }
            else
            {
                m_drugIntolerance.Text = "Drug Intolerance : " + ret;
                m_drugIntolerance.StateCommon.TextColor = Color.Red;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_drugIntolerance = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_drugIntolerance);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(644, 71);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_drugIntolerance
            // 
            this.m_drugIntolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_drugIntolerance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.m_drugIntolerance.Location = new System.Drawing.Point(12, 10);
            this.m_drugIntolerance.Name = "m_drugIntolerance";
            this.m_drugIntolerance.Size = new System.Drawing.Size(177, 24);
            this.m_drugIntolerance.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_drugIntolerance.Text = "Drug intolerance: ";
            // 
            // DrugIntoleranceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "DrugIntoleranceCtrl";
            this.Size = new System.Drawing.Size(644, 71);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private KryptonPanel kryptonPanel1;
        private KryptonWrapLabel m_drugIntolerance;
    }
}
