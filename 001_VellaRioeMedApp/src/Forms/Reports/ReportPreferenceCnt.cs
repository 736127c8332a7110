/*
 * Chains three panes into one preference editor: a facility list, that facility's physicians, and
 * rptpref1 for the chosen pair. Init attaches both handlers before loading facilities, so the
 * first-facility selection raised during facilityListCnt1.Init already fills the physician list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
namespace VellaRio.eMedApp.Forms.Reports
{
    public class ReportPreferenceCnt : UserControl
    {
        private KryptonPanel kryptonPanel1;
        private KryptonHeader kryptonHeader1;
        private FacilityListCnt facilityListCnt1;
        private FacilityPhysicianCtrl facilityPhysicianCtrl1;
        private rptpref rptpref1;
        private IContainer components = null;

        public ReportPreferenceCnt()
        {
            InitializeComponent();
        }
        public void Init()
        {
            facilityListCnt1.OnSelection += HandleFacilitySelected;
            facilityPhysicianCtrl1.OnPhysicianSelected += HandleOnPhyscianSelected;
            facilityListCnt1.Init();
        }

        void HandleOnPhyscianSelected(string id, long facid)
        {
            // The physician id arrives as a string and is parsed with long.Parse, which throws on
            // non-numeric text.
            rptpref1.Init(facid, long.Parse(id));
        }

        public void HandleFacilitySelected(string id)
        {
            // Passes the parsed facility id to the physician list, which sends it back with each
            // physician selection.
            facilityPhysicianCtrl1.Init(long.Parse(id));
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
            this.facilityPhysicianCtrl1 = new FacilityPhysicianCtrl();
            this.facilityListCnt1 = new FacilityListCnt();
            this.rptpref1 = new rptpref();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.rptpref1);
            this.kryptonPanel1.Controls.Add(this.facilityPhysicianCtrl1);
            this.kryptonPanel1.Controls.Add(this.facilityListCnt1);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(858, 443);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = DockStyle.Top;
            this.kryptonHeader1.Location = new Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new Size(858, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Report Preferences";
            this.kryptonHeader1.Values.Image = null;
            // 
            // facilityPhysicianCtrl1
            // 
            this.facilityPhysicianCtrl1.Dock = DockStyle.Left;
            this.facilityPhysicianCtrl1.Location = new Point(238, 31);
            this.facilityPhysicianCtrl1.Name = "facilityPhysicianCtrl1";
            this.facilityPhysicianCtrl1.Size = new Size(258, 412);
            this.facilityPhysicianCtrl1.TabIndex = 2;
            // 
            // facilityListCnt1
            // 
            this.facilityListCnt1.Dock = DockStyle.Left;
            this.facilityListCnt1.Location = new Point(0, 31);
            this.facilityListCnt1.Name = "facilityListCnt1";
            this.facilityListCnt1.Size = new Size(238, 412);
            this.facilityListCnt1.TabIndex = 1;
            // 
            // rptpref1
            // 
            this.rptpref1.Dock = DockStyle.Fill;
            this.rptpref1.Location = new Point(496, 31);
            this.rptpref1.Name = "rptpref1";
            this.rptpref1.Size = new Size(362, 412);
            this.rptpref1.TabIndex = 3;
            // 
            // ReportPreferenceCnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ReportPreferenceCnt";
            this.Size = new Size(858, 443);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
