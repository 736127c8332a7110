/*
 * User control that lists the drug rows of one prescription in a grid and offers add, edit and
 * delete buttons for them. Setting PrescriptionId stores the id and calls LoadPresc at once, so
 * the id must be assigned before any button is used. Add and edit hand the id to a
 * ManagePrescriptionDrug dialog and call LoadPresc again only when that dialog closes with OK.
 * Delete removes the selected row's Drugperfomasubs record, found by the grid's Id column, and
 * commits in its own context. Every handler turns any exception into a message box titled by the
 * action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
 


namespace VellaRio.eMedApp.Forms.Master.Prescription
{
    public partial class PrecriptionDrug : UserControl
    {
        private long _prescriptionId;

        public PrecriptionDrug()
        {
            InitializeComponent();
            eMedGrid1.HeaderText = "No of drugs :";
        }

        public void Init()
        {

        }

        /// <summary>
        /// The setter has a side effect: each assignment, even of the same value, runs LoadPresc.
        /// </summary>
        public long PrescriptionId
        {
            get { return _prescriptionId; }
            set
            {
                _prescriptionId = value;
                LoadPresc();
            }
        }

       

        private void HandleAddClick(object sender, EventArgs e)
        {
            try
            {
               
                ManagePrescriptionDrug m = new ManagePrescriptionDrug();
                m.PrescriptionId = PrescriptionId;
                if (m.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadPresc();
                }
                m.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "error while adding");
            }
        }

        private void HandleEditclick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
                    throw new Exception("Please select a row to edit");
                ManagePrescriptionDrug m = new ManagePrescriptionDrug();
                m.PrescriptionId = PrescriptionId;
                // The selected row's Id cell is cast straight to long and given to the dialog so
                // it works on that existing drug row instead of adding a new one.
                m.PrescriptionDrug = (long)eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value;
                if (m.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadPresc();
                }
                m.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "error while editing");
            }
        }

        private void HandleDeleteclick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
                    throw new Exception("Please select a row to delete");
                // A fresh context is opened for each delete, and Commit writes the removal before
                // LoadPresc runs after the using block.
                using (eMedDBContext ec = new eMedDBContext())
                {
                    var db = ec.DB;
                    long Id = (long)eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value;
                    var q = db.Drugperfomasubs.Where(i=>i.ID==Id).FirstOrDefault();
                    db.Drugperfomasubs.Remove(q);
                    ec.Commit();
                }
                LoadPresc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "error while deleting");
            }
        }
        
    }
}
