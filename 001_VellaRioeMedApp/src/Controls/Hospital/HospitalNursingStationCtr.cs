/*
 * A nursing station section that wires a HospitalListCtr to itself as Manager but supplies no
 * data. GetItems returns an empty list, so the grid stays empty, and AddItem and EditItem do
 * nothing. Unlike the floor and room sections, setting HospitalId only stores the value and
 * triggers no reload.
 */
using ComponentFactory.Krypton.Toolkit;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public class HospitalNursingStationCtr : UserControl, IHospitalListManager
    {
        private HospitalListCtr hospitalListCtr1;
        private KryptonPanel kryptonPanel1;
        private System.ComponentModel.IContainer components = null;

        public HospitalNursingStationCtr()
        {
            InitializeComponent();
            hospitalListCtr1.Header = "Nursing Station List";
            hospitalListCtr1.Manager = this;
        }
        public long HospitalId { get; set; }

        public void AddItem()
        {
        }

        public void EditItem(HospitalView view)
        {
        }

        public List<HospitalView> GetItems()
        {
            return new List<HospitalView>();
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
            this.hospitalListCtr1 = new HospitalListCtr();
            this.kryptonPanel1 = new KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // hospitalListCtr1
            // 
            this.hospitalListCtr1.Dock = DockStyle.Left;
            this.hospitalListCtr1.Header = "Room Class";
            this.hospitalListCtr1.Location = new System.Drawing.Point(0, 0);
            this.hospitalListCtr1.Manager = null;
            this.hospitalListCtr1.Name = "hospitalListCtr1";
            this.hospitalListCtr1.Size = new System.Drawing.Size(175, 486);
            this.hospitalListCtr1.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(175, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(450, 486);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // HospitalNursingStationCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.hospitalListCtr1);
            this.Name = "HospitalNursingStationCtr";
            this.Size = new System.Drawing.Size(625, 486);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
