/*
 * A left panel picks a date range, a clinic and one of that clinic's physicians, and the docked
 * AptReportHost renders the appointment report for those choices. Init must be called after
 * construction to load clinics from FacilityMasters. Each clinic selection change reloads the
 * physician list through LoadPhy, using a fresh database context. Generate Report copies the
 * pickers and combo selections into an AptInput and hands it to the host, showing any exception in
 * a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Reporting.WinForms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.syreToReport.Appointment;

namespace VellaRio.syreToReport.Appointment
{
    public class AppointmentReportCtr : UserControl
    {
        /// <summary>
        /// Combo item pairing a database Id with a display Name; ToString returns Name so the combo
        /// shows it, while handlers read Id back from SelectedItem.
        /// </summary>
        private class Options
        {
            public string Name { get; set; }
            public long Id { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Clinic items bound to m_clinicDD; Init appends to this list without clearing it.
        /// </summary>
        List<Options> _clinics;

        private KryptonPanel kryptonPanel1;
        private KryptonHeader kryptonHeader1;
        private AptReportHost aptReportHost1;
        private KryptonLabel kryptonLabel1;
        private KryptonDateTimePicker m_startDT;
        private KryptonDateTimePicker m_endDate;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel4;
        private KryptonComboBox m_clinicDD;
        private KryptonComboBox m_physicianDD;
        private KryptonButton kryptonButton1;
        private IContainer components = null;

        public AppointmentReportCtr()
        {
            InitializeComponent();
            _clinics= new List<Options>();
        }

        public void Init()
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                var db = context.DB;
                var list = db.FacilityMasters.ToList();
                foreach (var f in list)
                {
                    Options o = new Options();
                    o.Id = f.Id;
                    o.Name = f.Name;
                    _clinics.Add(o);
                }

                // Binding happens inside the using block, but the Options items are plain copies,
                // so they stay valid after the context is disposed.
                m_clinicDD.DataSource = _clinics;
                    
            }

            // Selecting the first clinic lets the physician list load; with no facilities nothing
            // is selected and the physician combo stays unbound.
            if (_clinics.Count > 0)
            {
                m_clinicDD.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists users linked to the selected clinic through FacilityPhysicians (user Id equals
        /// PhysicianUserId). The caller owns and disposes the context, and a clinic must be
        /// selected or fac.Id throws.
        /// </summary>
        private void LoadPhy(eMedDBContext emed)
        {
            var db = emed.DB;
            var fac = m_clinicDD.SelectedItem as Options;
            var v = (from x in db.SyreToUsers
                join p in db.FacilityPhysicians on x.Id equals p.PhysicianUserId
                where p.FacilityId == fac.Id
                select new Options() {Id = x.Id, Name = x.Name}).ToList();

            m_physicianDD.DataSource = v;
            if (v != null && v.Count > 0)
            {
                m_physicianDD.SelectedIndex = 0;

            }

        }

        void HandleOnClinicChanged(object sender, EventArgs e)
        {
            using (eMedDBContext context = new eMedDBContext())
            {

                LoadPhy(context);
            }
        }

        void HandleGenerateReport(object sender, EventArgs e)
        {
            try
            {
                AptInput input = new AptInput();
                input.StartDate = m_startDT.Value;
                // Moves the bound to the day after the picked end date, e.g. To 05/03/2024 gives
                // EndDate 06/03/2024.
                input.EndDate = m_endDate.Value.AddDays(1);
                var clinic = m_clinicDD.SelectedItem as Options;
                var phy = m_physicianDD.SelectedItem as Options;

                // With no clinic or physician selected the cast yields null and this throws; the
                // catch below shows the message.
                input.FacilityId = clinic.Id;
                input.PhysicianId = phy.Id;

                aptReportHost1.LoadReport(input);

            }

            catch (Exception ex)
            {MessageBox.Show(ex.Message);}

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
            this.kryptonHeader1 = new KryptonHeader();
            this.kryptonLabel1 = new KryptonLabel();
            this.m_startDT = new KryptonDateTimePicker();
            this.m_endDate = new KryptonDateTimePicker();
            this.kryptonLabel2 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this.kryptonLabel4 = new KryptonLabel();
            this.m_clinicDD = new KryptonComboBox();
            this.m_physicianDD = new KryptonComboBox();
            this.kryptonButton1 = new KryptonButton();
            this.aptReportHost1 = new AptReportHost();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)(this.m_clinicDD)).BeginInit();
            ((ISupportInitialize)(this.m_physicianDD)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.m_physicianDD);
            this.kryptonPanel1.Controls.Add(this.m_clinicDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_endDate);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_startDT);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = DockStyle.Left;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(255, 352);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = DockStyle.Top;
            this.kryptonHeader1.Location = new Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new Size(255, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Report Options";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(19, 44);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(45, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "From : ";
            // 
            // m_startDT
            // 
            this.m_startDT.CustomFormat = "dd/MM/yyyy";
            this.m_startDT.Format = DateTimePickerFormat.Custom;
            this.m_startDT.Location = new Point(82, 44);
            this.m_startDT.Name = "m_startDT";
            this.m_startDT.Size = new Size(108, 21);
            this.m_startDT.TabIndex = 2;
            // 
            // m_endDate
            // 
            this.m_endDate.CustomFormat = "dd/MM/yyyy";
            this.m_endDate.Format = DateTimePickerFormat.Custom;
            this.m_endDate.Location = new Point(82, 71);
            this.m_endDate.Name = "m_endDate";
            this.m_endDate.Size = new Size(108, 21);
            this.m_endDate.TabIndex = 4;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(19, 71);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(30, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "To : ";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new Point(19, 106);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(46, 20);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "Clinic : ";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(19, 132);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(67, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Physician : ";
            // 
            // m_clinicDD
            // 
            this.m_clinicDD.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_clinicDD.DropDownWidth = 167;
            this.m_clinicDD.Location = new Point(82, 105);
            this.m_clinicDD.Name = "m_clinicDD";
            this.m_clinicDD.Size = new Size(167, 21);
            this.m_clinicDD.TabIndex = 7;
            this.m_clinicDD.SelectedIndexChanged += new EventHandler(this.HandleOnClinicChanged);
            // 
            // m_physicianDD
            // 
            this.m_physicianDD.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_physicianDD.DropDownWidth = 167;
            this.m_physicianDD.Location = new Point(82, 132);
            this.m_physicianDD.Name = "m_physicianDD";
            this.m_physicianDD.Size = new Size(167, 21);
            this.m_physicianDD.TabIndex = 8;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new Point(19, 170);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new Size(230, 59);
            this.kryptonButton1.TabIndex = 9;
            this.kryptonButton1.Values.Text = "Generate Report";
            this.kryptonButton1.Click += new EventHandler(this.HandleGenerateReport);
            // 
            // aptReportHost1
            // 
            this.aptReportHost1.Dock = DockStyle.Fill;
            this.aptReportHost1.Location = new Point(255, 0);
            this.aptReportHost1.Name = "aptReportHost1";
            this.aptReportHost1.Size = new Size(570, 352);
            this.aptReportHost1.TabIndex = 1;
            // 
            // AppointmentReportCtr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.aptReportHost1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "AppointmentReportCtr";
            this.Size = new Size(825, 352);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((ISupportInitialize)(this.m_clinicDD)).EndInit();
            ((ISupportInitialize)(this.m_physicianDD)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
