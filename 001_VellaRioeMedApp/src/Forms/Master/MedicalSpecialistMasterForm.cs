/*
 * Maintains Speciality rows, each with a name, a type and a code. A grid lists them by type and
 * then by name. Double-clicking a row loads it into m_speciality and fills the fields. Save
 * validates the input, copies it into m_speciality, and inserts or updates depending on whether
 * the record has an Id. Delete removes the record by Id after a confirmation. m_speciality is the
 * shared state: a fresh instance means a new entry, and HandleNewClick resets it after each save
 * or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class MedicalSpecialistMasterForm : KryptonForm
    {
        /// <summary>
        /// Holds the record being edited; while its Id is empty, Save inserts and Delete does
        /// nothing.
        /// </summary>
        private Speciality m_speciality = new Speciality();

        public MedicalSpecialistMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            // The type is stored as the SpecialityType name, which is what DropDownHelper.FillSpecialityType filters on.
            m_typeCB.Items.Clear();
            // The placeholder takes index 0, and Save rejects index 0, so a real type must be
            // chosen.
            m_typeCB.Items.Add("--Select Type--");
            m_typeCB.Items.AddRange(Enum.GetNames(typeof(SpecialityType)));
            m_typeCB.SelectedIndex = 0;
            LoadSpecialities();
        }

        private void LoadSpecialities()
        {
            eMedGrid1.HeaderText = "No of specialities : ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery("select Id, Name, type, Code from Speciality order by type, Name");
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            m_speciality = new Speciality();
            // Load receives the DataRow behind the clicked grid row, so all selected columns,
            // including Id, come back into m_speciality.
            m_speciality.Load(((DataRowView)eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem).Row);
            m_nameTB.Text = m_speciality.Name;
            m_codeTB.Text = m_speciality.Code;
            // IndexOf gives -1 when the stored type is null or is not among the enum names.
            // Math.Max turns that -1 into 0, the placeholder, so a row whose type is not listed
            // must be given a type before Save will accept it.
            m_typeCB.SelectedIndex = Math.Max(0, m_typeCB.Items.IndexOf(m_speciality.type ?? ""));
            // The caption only signals edit mode; Save chooses insert or update by Id, not by this
            // text.
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_speciality = new Speciality();
            m_nameTB.Text = "";
            m_codeTB.Text = "";
            m_typeCB.SelectedIndex = 0;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Each check throws, so the catch shows its message and nothing is written.
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter speciality!!!");
                if (m_typeCB.SelectedIndex <= 0) throw new Exception("Please select a type");
                long code;
                string codeText = m_codeTB.Text.Trim();
                // The code is optional, but if given it must parse as a long: "12" passes and
                // "12a" is rejected. The trimmed text is stored, so " 007 " is saved as "007".
                if (codeText != "" && !long.TryParse(codeText, out code)) throw new Exception("Code must be a number");
                m_speciality.Name = m_nameTB.Text.Trim();
                m_speciality.type = m_typeCB.SelectedItem.ToString();
                m_speciality.Code = codeText == "" ? null : codeText;
                // Id is set only when the record came from the grid, so a record made by New is
                // inserted.
                if (string.IsNullOrEmpty(m_speciality.Id))
                {
                    DBContext.RunInsert(m_speciality.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(m_speciality.GetUpdateString());
                }
                // Resetting clears the Id, so the next Save starts a new record instead of
                // updating this one again.
                HandleNewClick(null, null);
                LoadSpecialities();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_speciality.Id)) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_speciality.Name, "confirm delete", MessageBoxButtons.YesNo)) return;
            DBContext db = null;
            try
            {
                db = new DBContext();
                SqlCommand cmd = new SqlCommand("delete from Speciality where Id=@id");
                // Id is held as text and parsed for the parameter; a non-numeric Id throws here
                // and the catch reports it.
                cmd.Parameters.AddWithValue("@id", long.Parse(m_speciality.Id));
                db.ExecuteCommand(cmd);
                db.Commit();
                HandleNewClick(null, null);
                LoadSpecialities();
            }
            catch (Exception ex)
            {
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
