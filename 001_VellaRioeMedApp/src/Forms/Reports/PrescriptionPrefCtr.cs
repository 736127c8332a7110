/*
 * Edits four name/value preference rows stored for one physician, one facility and report id 2:
 * language, show dates, no date when there is no follow-up, and follow-up date format. Init reads
 * the matching rows once and sets the controls from them. The save handler opens a new context,
 * finds or creates each row by name, writes the control values as strings and commits all four
 * together. Save stays disabled until Init has run with non-zero ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Reports
{
    public class PrescriptionPrefCtr : UserControl
    {
        /// <summary>
        /// These three fields scope every read and write; the save handler uses whatever values the
        /// last successful Init stored.
        /// </summary>
        long _fac;
        long _userId;
        int _reportId;
        List<SyreToReportPreference> _reportPref;
        private KryptonPanel kryptonPanel1;
        private KryptonLabel kryptonLabel1;
        private KryptonRadioButton m_hindiCB;
        private KryptonRadioButton m_englishRB;
        private KryptonCheckBox m_showDatesCB;
        private KryptonButton m_saveBT;
        private KryptonCheckBox m_nodateinreport;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox m_followupDateTXT;
        private IContainer components = null;
        public PrescriptionPrefCtr()
        {
            InitializeComponent();
            // Fixed report id used as the third key in every preference query.
            _reportId = 2;
        }
        public void Init(long fac, long userid)
        {
            // A zero id disables save and returns early, leaving the controls and the stored keys
            // as they were.
            if (fac == 0 || userid == 0)
            {
                m_saveBT.Enabled = false;
                return;

            }
            _fac = fac;
            _userId = userid;
            m_saveBT.Enabled = true;
            using (eMedDBContext emed = new eMedDBContext())
            {
                // ToList runs the query before the context is disposed, so the list stays usable
                // afterwards.
                _reportPref = emed.DB.SyreToReportPreferences.Where(i => i.PhysicianUserId == _userId && i.FacilityId == _fac && i.ReportId == _reportId).ToList();
            }

            // With no stored rows the controls get the same defaults as the designer: English,
            // show dates on, no-date off, format "MMM yyyy".
            if (_reportPref == null || _reportPref.Count == 0)
            {
                m_englishRB.Checked = true;
                m_showDatesCB.Checked = true;
                m_nodateinreport.Checked = false;
                m_followupDateTXT.Text = "MMM yyyy";
            }
            else
            {
                SyreToReportPreference p;
                p = _reportPref.Where(i => i.Name == "REPORT_LANGUAGE").FirstOrDefault();
                if (p != null)
                {
                    // Any value other than ENGLISH or HINDI leaves both radio buttons unchanged.
                    if (p.Value == "ENGLISH")
                    {
                        m_englishRB.Checked = true;
                    }
                    else if (p.Value == "HINDI")
                    {
                        m_hindiCB.Checked = true;
                    }
                }
                p = _reportPref.Where(i => i.Name == "FOLLOWUP_DATE_FORMAT").FirstOrDefault();
                if (p != null)
                {
                    m_followupDateTXT.Text = p.Value;
                }
                // If other rows exist but SHOW_DATES does not, the box is unchecked, unlike the
                // checked default used when no rows exist at all.
                p = _reportPref.Where(i => i.Name == "SHOW_DATES").FirstOrDefault();
                if (p != null)
                {
                    m_showDatesCB.Checked = (p.Value == "YES");
                }
                else
                {
                    m_showDatesCB.Checked = false;
                }

                p = _reportPref.Where(i => i.Name == "NO_DATE_ON_NO_FOLLOWUP").FirstOrDefault();
                if (p != null)
                {
                    m_nodateinreport.Checked = (p.Value == "YES");
                }
                else
                {
                    m_nodateinreport.Checked = false;
                }

            }
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            using (eMedDBContext emed = new eMedDBContext())
            {
                // Same find-or-create steps as EnsurePreference, written inline for the language
                // row.
                SyreToReportPreference p = emed.DB.SyreToReportPreferences.Where(i => i.PhysicianUserId == _userId && i.FacilityId == _fac && i.ReportId == _reportId && i.Name == "REPORT_LANGUAGE").FirstOrDefault();
                if (p == null)
                {
                    p = new SyreToReportPreference();
                    p.FacilityId = _fac;
                    p.PhysicianUserId = _userId;
                    p.ReportId = _reportId;
                    p.Name = "REPORT_LANGUAGE";
                    emed.DB.SyreToReportPreferences.Add(p);
                }
                // Stores HINDI only when that radio button is checked; otherwise ENGLISH.
                p.Value = "ENGLISH";
                if (m_hindiCB.Checked)
                {
                    p.Value = "HINDI";
                }

                p = EnsurePreference(emed, "SHOW_DATES");
                p.Value = (m_showDatesCB.Checked ? "YES" : "NO");

                p = EnsurePreference(emed, "NO_DATE_ON_NO_FOLLOWUP");
                p.Value = (m_nodateinreport.Checked ? "YES" : "NO");

                p = EnsurePreference(emed, "FOLLOWUP_DATE_FORMAT");
                // The trimmed text is saved as is, including an empty string.
                p.Value = m_followupDateTXT.Text.Trim();

                // New and changed rows are written by this one commit; _reportPref is not
                // refreshed afterwards.
                emed.Commit();
            }
        }

        /// <summary>
        /// Looks up the row by user, facility, report id and name, and adds a new keyed row with no
        /// value when none exists. The caller sets Value and commits.
        /// </summary>
        SyreToReportPreference EnsurePreference(eMedDBContext emed, string prefname)
        {
            SyreToReportPreference p = emed.DB.SyreToReportPreferences.Where(i => i.PhysicianUserId == _userId && i.FacilityId == _fac && i.ReportId == _reportId && i.Name == prefname).FirstOrDefault();
            if (p == null)
            {
                p = new SyreToReportPreference();
                p.FacilityId = _fac;
                p.PhysicianUserId = _userId;
                p.ReportId = _reportId;
                p.Name = prefname;
                emed.DB.SyreToReportPreferences.Add(p);
            }
            return p;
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
            this.kryptonPanel1 = new KryptonPanel();
            this.m_nodateinreport = new KryptonCheckBox();
            this.m_saveBT = new KryptonButton();
            this.m_showDatesCB = new KryptonCheckBox();
            this.m_hindiCB = new KryptonRadioButton();
            this.m_englishRB = new KryptonRadioButton();
            this.kryptonLabel1 = new KryptonLabel();
            this.m_followupDateTXT = new KryptonTextBox();
            this.kryptonLabel2 = new KryptonLabel();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_followupDateTXT);
            this.kryptonPanel1.Controls.Add(this.m_nodateinreport);
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Controls.Add(this.m_showDatesCB);
            this.kryptonPanel1.Controls.Add(this.m_hindiCB);
            this.kryptonPanel1.Controls.Add(this.m_englishRB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(498, 290);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_nodateinreport
            // 
            this.m_nodateinreport.LabelStyle = LabelStyle.NormalControl;
            this.m_nodateinreport.Location = new Point(150, 122);
            this.m_nodateinreport.Name = "m_nodateinreport";
            this.m_nodateinreport.Size = new Size(244, 20);
            this.m_nodateinreport.TabIndex = 5;
            this.m_nodateinreport.Text = "Do not show date if no followup needed";
            this.m_nodateinreport.Values.Text = "Do not show date if no followup needed";
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new Point(150, 232);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new Size(172, 43);
            this.m_saveBT.TabIndex = 4;
            this.m_saveBT.Values.Text = "SAVE";
            this.m_saveBT.Click += new EventHandler(this.HandleSaveClick);
            // 
            // m_showDatesCB
            // 
            this.m_showDatesCB.Checked = true;
            this.m_showDatesCB.CheckState = CheckState.Checked;
            this.m_showDatesCB.LabelStyle = LabelStyle.NormalControl;
            this.m_showDatesCB.Location = new Point(150, 83);
            this.m_showDatesCB.Name = "m_showDatesCB";
            this.m_showDatesCB.Size = new Size(113, 20);
            this.m_showDatesCB.TabIndex = 3;
            this.m_showDatesCB.Text = "Show dates only";
            this.m_showDatesCB.Values.Text = "Show dates only";
            // 
            // m_hindiCB
            // 
            this.m_hindiCB.Location = new Point(266, 36);
            this.m_hindiCB.Name = "m_hindiCB";
            this.m_hindiCB.Size = new Size(56, 20);
            this.m_hindiCB.TabIndex = 2;
            this.m_hindiCB.Values.Text = "HINDI";
            // 
            // m_englishRB
            // 
            this.m_englishRB.Checked = true;
            this.m_englishRB.Location = new Point(150, 36);
            this.m_englishRB.Name = "m_englishRB";
            this.m_englishRB.Size = new Size(71, 20);
            this.m_englishRB.TabIndex = 1;
            this.m_englishRB.Values.Text = "ENGLISH";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(26, 36);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(64, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Language";
            // 
            // m_followupDateTXT
            // 
            this.m_followupDateTXT.Location = new Point(286, 175);
            this.m_followupDateTXT.Name = "m_followupDateTXT";
            this.m_followupDateTXT.Size = new Size(100, 20);
            this.m_followupDateTXT.TabIndex = 6;
            this.m_followupDateTXT.Text = "MMM yyyy";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(150, 175);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(130, 20);
            this.kryptonLabel2.TabIndex = 7;
            this.kryptonLabel2.Values.Text = "follow-up date format";
            // 
            // PrescriptionPrefCtr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PrescriptionPrefCtr";
            this.Size = new Size(498, 290);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
