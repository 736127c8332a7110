/*
 * A reusable left-hand list showing a header, a grid of HospitalView rows and an ADD button, while
 * the Manager it is given does all the data access. ReloadList pulls items from Manager.GetItems,
 * a cell click passes the row's bound item to Manager.EditItem, and ADD calls Manager.AddItem.
 * Manager must therefore be set before any of these run.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using System;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public class HospitalListCtr : UserControl, IHospitalList
    {
        private KryptonPanel kryptonPanel1;
        private KryptonHeader kryptonHeader1;
        private KryptonButton kryptonButton1;
        private eMedGrid eMedGrid1;
        private System.ComponentModel.IContainer components = null;

        public HospitalListCtr()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellClick += HandleOnCellClick;
        }

        public IHospitalListManager Manager { get; set; }

        public void ReloadList()
        {
            eMedGrid1.DataGridView.DataSource = Manager.GetItems();
            // Hides the key column so only Name shows. This lookup expects the bound type to
            // expose a property named Id.
            eMedGrid1.DataGridView.Columns["Id"].Visible = false;
        }
        private void HandleOnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click arrives with RowIndex -1, which makes the Rows indexer throw. The
                // catch below also discards any exception raised inside EditItem.
                HospitalView item = (HospitalView)eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem;
                Manager.EditItem(item);
            }
            catch { } // if header was click
        }

        private void HandleOnAddClick(object sender, EventArgs e)
        {
            Manager.AddItem();
        }

        public string Header
        {
            get { return kryptonHeader1.Text; }
            set { kryptonHeader1.Text = value; }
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
            this.eMedGrid1 = new eMedGrid();
            this.kryptonButton1 = new KryptonButton();
            this.kryptonHeader1 = new KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.eMedGrid1);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(162, 334);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 31);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = false;
            this.eMedGrid1.Size = new System.Drawing.Size(162, 261);
            this.eMedGrid1.TabIndex = 2;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Dock = DockStyle.Bottom;
            this.kryptonButton1.Location = new System.Drawing.Point(0, 292);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(162, 42);
            this.kryptonButton1.TabIndex = 1;
            this.kryptonButton1.Values.Text = "ADD";
            this.kryptonButton1.Click += new EventHandler(this.HandleOnAddClick);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(162, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Room Class";
            this.kryptonHeader1.Values.Image = null;
            // 
            // HospitalListCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HospitalListCtr";
            this.Size = new System.Drawing.Size(162, 334);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
