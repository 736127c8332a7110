/*
 * Dialog that creates or edits one DrugperfomaMain record holding a code and a description. On
 * load, a PrescriptionId of zero or less leaves the fields empty and retitles the form for
 * creation; otherwise the record is read and its fields are copied into the text boxes. Save trims
 * both fields, rejects blank ones, updates the record with that id or adds a new one when none
 * matches, commits, and writes the record's Id back to PrescriptionId so the caller can read it
 * after OK.
 */
using System;

using System.Windows.Forms;
using VellaRio.eMedDB;
using System.Linq;

namespace VellaRio.eMedApp.Forms.Master.Prescription
{
    public partial class Prescription : Form
    {
        public Prescription()
        {
            InitializeComponent();
        }

        public long PrescriptionId { get; set; }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(m_code.Text.Trim()))
                {
                    throw new Exception("Please enter code");
                }
                if(string.IsNullOrEmpty(m_nameTB.Text.Trim()))
                {
                    throw new Exception("Please enter Name");
                }
                using (var eMedDBContext = new eMedDBContext())
                {
                    var db = eMedDBContext.DB;
                    // This lookup doubles as the create-or-update switch: with an id of 0 no row
                    // matches, so a new entity is added.
                    var p = db.DrugperfomaMains.Where(i => i.Id == PrescriptionId).FirstOrDefault();
                    if (p == null)
                    {
                        p = new global::VellaRio.eMedDB.Model.DrugperfomaMain();
                        db.DrugperfomaMains.Add(p);
                    }
                    p.Drugperfoma_code = m_code.Text.Trim();
                    p.Drugperfoma_desc = m_nameTB.Text.Trim();
                    eMedDBContext.Commit();
                    // Copied back after Commit so the caller sees the saved record's Id when the
                    // dialog returns OK.
                    this.PrescriptionId = p.Id;
                }
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            try
            {
                // Zero or negative ids mean no stored record, so nothing is read from the
                // database.
                if (PrescriptionId <= 0)
                {
                    this.Text = "Create New Prescription";
                    return;
                }
                using (var eMedDBContext = new eMedDBContext())
                {
                    var p = eMedDBContext.DB.DrugperfomaMains.Where(i => i.Id == PrescriptionId).FirstOrDefault();
                    this.m_code.Text = p.Drugperfoma_code;
                    this.m_nameTB.Text = p.Drugperfoma_desc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
