/*
 * Lists physicians in a grid and, when a cell in a data row is clicked, raises OnPhysicianSelected
 * with that row's id string and the facility id held in _facId. Header clicks and a missing
 * subscriber raise nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Forms.Reports
{
    public partial class FacilityPhysicianCtrl : UserControl
    {
        public delegate void OnPhysicianSele(string id, long facility);
        public event OnPhysicianSele OnPhysicianSelected;
        /// <summary>
        /// Facility id sent with every physician selection, so the receiver gets both keys from one
        /// event.
        /// </summary>
        long _facId;
        private eMedGrid eMedGrid1;
        private IContainer components = null;
        public FacilityPhysicianCtrl()
        {
            InitializeComponent();
            eMedGrid1.HeaderText = "Physicians";
            eMedGrid1.AddCount = false;
            eMedGrid1.DataGridView.CellClick += DataGridView_CellClick;
        }
        void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (OnPhysicianSelected != null && e.RowIndex >= 0)
            {
                // Reads the id cell of the clicked row by column name.
                OnPhysicianSelected(eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString(), _facId);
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
            this.eMedGrid1 = new eMedGrid();
            this.SuspendLayout();
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new Size(258, 410);
            this.eMedGrid1.TabIndex = 0;
            // 
            // FacilityPhysicianCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Name = "FacilityPhysicianCtrl";
            this.Size = new Size(258, 410);
            this.ResumeLayout(false);
        }
    }
}
