/*
 * Shows every facility from the database in a grid and reports the chosen facility's id, as a
 * string, through the OnSelection event. Init builds a DataTable with a hidden id column and a
 * visible Facility column, binds it to the grid, and then raises OnSelection for the first row so
 * listeners start with a selection. Later cell clicks raise the same event for the clicked row.
 * Handlers must be attached before Init is called, or they miss that first selection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Forms.Reports
{
    public class FacilityListCnt : UserControl
    {
        private eMedGrid eMedGrid1;
        private IContainer components = null;

        public delegate void OnSelectionDele(string id);
        public event OnSelectionDele OnSelection;
        public FacilityListCnt()
        {
            InitializeComponent();
            eMedGrid1.HeaderText = "Facility List";
            eMedGrid1.AddCount = false;
            eMedGrid1.DataGridView.CellClick += DataGridView_CellClick;
        }

        void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1, so header clicks raise nothing.
            if (OnSelection != null && e.RowIndex >= 0)
            {
                // The id cell is still present in the bound row after SetInvisibleCols hides the
                // column, so it can be read here.
                OnSelection(eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString());
            }
        }

        public void Init()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("Facility");
            using (eMedDBContext emed = new eMedDBContext())
            {
                List<FacilityMaster> fac = emed.DB.FacilityMasters.ToList();
                foreach (FacilityMaster f in fac)
                {
                    DataRow row = dt.NewRow();
                    row["id"] = f.Id;
                    row["facility"] = f.Name;
                    dt.Rows.Add(row);
                }
            }
            eMedGrid1.DataGridView.DataSource = dt;
            // Only the id column is hidden; Facility stays visible as the single shown column.
            List<string> colstoIgnore = new List<string>();
            colstoIgnore.Add("id");
            eMedGrid1.SetInvisibleCols(colstoIgnore);

            // An empty facility table raises no selection at all.
            if(dt.Rows.Count > 0)
            {
                if (OnSelection != null)
                {
                    OnSelection(dt.Rows[0]["id"].ToString());
                }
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
            this.eMedGrid1.Size = new Size(235, 336);
            this.eMedGrid1.TabIndex = 0;
            // 
            // FacilityListCnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Name = "FacilityListCnt";
            this.Size = new Size(235, 336);
            this.ResumeLayout(false);
        }
    }
}
