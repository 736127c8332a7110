/*
 * A window holding a single HospMgrCtr that fills its client area, whose InitMgr is called once
 * the form loads. GetHospitalView is a static helper that returns every hospital, ordered by name,
 * as Id and Name pairs.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public class HospitalManagement : Form
    {
        private HospMgrCtr hospMgrCtr1;
        private System.ComponentModel.IContainer components = null;

        public HospitalManagement()
        {
            InitializeComponent();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            hospMgrCtr1.InitMgr();
        }

        public static List<HospitalView> GetHospitalView()
        {
            List<HospitalView> items = new List<HospitalView> ();
            using (var ctx = new eMedDBContext())
            {
                // ToList builds the list before the using block disposes the context, so the
                // returned items stay usable afterwards.
                items = ctx.DB.Hospitals.OrderBy(x => x.Name).Select(x => new HospitalView() { Id = x.Id, Name = x.Name}).ToList();
            }
            return items;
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
            this.hospMgrCtr1 = new HospMgrCtr();
            this.SuspendLayout();
            // 
            // hospMgrCtr1
            // 
            this.hospMgrCtr1.Dock = DockStyle.Fill;
            this.hospMgrCtr1.Location = new System.Drawing.Point(0, 0);
            this.hospMgrCtr1.Name = "hospMgrCtr1";
            this.hospMgrCtr1.Size = new System.Drawing.Size(969, 575);
            this.hospMgrCtr1.TabIndex = 0;
            // 
            // HospitalManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 575);
            this.Controls.Add(this.hospMgrCtr1);
            this.Name = "HospitalManagement";
            this.Text = "HospitalManagement";
            this.Load += new EventHandler(this.HandleOnLoad);
            this.ResumeLayout(false);
        }
    }
}
