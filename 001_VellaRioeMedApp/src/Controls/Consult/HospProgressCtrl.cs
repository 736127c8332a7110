/*
 * Lists, adds, edits and deletes the progress notes attached to the hospital encounter of the
 * visit in VisitId. InitProgress finds the encounter and stores its id in _encounterId. It then
 * fills the physician list and loads the grid, and every later action works on that id. _noteId
 * switches the form between adding (0) and editing a clicked note, and NewNote returns it to
 * adding after each load, save or delete. Saves and deletes commit and then reload the grid from
 * the same database context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Progress notes of a hospital visit (HospitalEncounterNote rows of its encounter), newest
    /// first. Clicking a note edits it; New starts another.
    /// </summary>
    public partial class HospProgressCtrl : UserControl
    {
        /// <summary>
        /// 0 means the visit has no encounter, and HandleSaveClick refuses to save in that case.
        /// </summary>
        private long _encounterId;
        /// <summary>
        /// Id of the note being edited, or 0 while the form adds a new note.
        /// </summary>
        private long _noteId;
        /// <summary>
        /// Physician preselected for new notes; set in InitProgress.
        /// </summary>
        private long _defaultPhysician;

        public HospProgressCtrl()
        {
            InitializeComponent();
            m_notesGrid.HeaderText = "Progress notes : ";
            m_notesGrid.DataGridView.ReadOnly = true;
            m_notesGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_notesGrid.DataGridView.MultiSelect = false;
            m_notesGrid.DataGridView.CellClick += HandleNoteClick;
        }

        public long VisitId { get; set; }

        public void InitProgress()
        {
            try
            {
                using (var db = new eMedDBContext())
                {
                    long visitId = VisitId;
                    var enc = db.DB.HospitalEncounters.FirstOrDefault(h => h.VisitId == visitId);
                    _encounterId = enc != null ? enc.Id : 0;
                    kryptonPanel1.Enabled = enc != null;
                    if (enc == null)
                    {
                        m_admissionTB.Text = "Not admitted: save the admission first";
                        // The grid is emptied so that no notes stay shown for a visit without an
                        // encounter.
                        m_notesGrid.DataGridView.DataSource = null;
                        return;
                    }
                    string hospital = db.DB.Hospitals.Where(h => h.Id == enc.HospitalId).Select(h => h.Name).FirstOrDefault();
                    m_admissionTB.Text = hospital + ", admitted " + enc.AdmitDate.ToString("dd/MM/yyyy HH:mm");

                    var user = eMedContext.GetContext().SyreToUser;
                    long? userId = user != null ? user.Id : (long?)null;
                    var physicians = HospAdmitCtrl.HospitalPhysicians(db, enc.HospitalId).ToList();
                    // own is 0 when the signed-in user has no physician record.
                    long own = db.DB.Physicians.Where(p => p.UserId == userId).Select(p => p.Id).FirstOrDefault();
                    // The user's own physician becomes the default only if that physician is in
                    // the hospital's list, with ids compared as strings. Otherwise the encounter's
                    // consultant is used.
                    _defaultPhysician = physicians.Any(p => p.Id == own.ToString()) ? own : enc.ConsultantPhysician;
                    HospAdmitCtrl.Fill(m_physicianDD, physicians, _defaultPhysician);
                    LoadNotes(db);
                }
                // Runs after the drop-down is filled, so the default physician can be selected in
                // it.
                NewNote();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadNotes(eMedDBContext db)
        {
            // The left join keeps notes whose physician row is missing, with an empty physician
            // name, and the newest notes come first.
            var notes = (from n in db.DB.HospitalEncounterNotes
                         join p in db.DB.Physicians on n.PhysicianId equals p.Id into pj
                         from p in pj.DefaultIfEmpty()
                         where n.HospitalEncounterId == _encounterId
                         orderby n.CreateDate descending
                         select new { n.Id, n.CreateDate, n.PhysicianId, Physician = p.Person.DisplayName, n.Notes }).ToList();
            var table = new DataTable();
            table.Columns.Add("Id", typeof(long));
            table.Columns.Add("PhysicianId", typeof(long));
            table.Columns.Add("Date");
            table.Columns.Add("Physician");
            table.Columns.Add("Notes");
            foreach (var n in notes)
            {
                table.Rows.Add(n.Id, n.PhysicianId, n.CreateDate.ToString("dd/MM/yyyy HH:mm"), n.Physician, n.Notes);
            }
            m_notesGrid.DataGridView.DataSource = table;
            // Id and PhysicianId stay in the table but are hidden, because HandleNoteClick reads
            // them from the clicked row.
            m_notesGrid.SetInvisibleCols(new List<string> { "Id", "PhysicianId" });
            if (m_notesGrid.DataGridView.Columns.Contains("Notes"))
                m_notesGrid.DataGridView.Columns["Notes"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void NewNote()
        {
            _noteId = 0;
            m_noteTB.Text = "";
            m_deleteBT.Visible = false;
            m_saveBT.Values.Text = "Add";
            // If no option matches the default, the current selection is left as it is.
            foreach (Option o in m_physicianDD.Items)
            {
                if (o.Id == _defaultPhysician.ToString())
                    m_physicianDD.SelectedItem = o;
            }
        }

        private void HandleNoteClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click and is ignored.
            if (e.RowIndex < 0) return;
            var row = m_notesGrid.DataGridView.Rows[e.RowIndex];
            _noteId = Convert.ToInt64(row.Cells["Id"].Value);
            m_noteTB.Text = Convert.ToString(row.Cells["Notes"].Value);
            string physicianId = Convert.ToString(row.Cells["PhysicianId"].Value);
            // If no option has the note's physician id, the previous selection stays.
            foreach (Option o in m_physicianDD.Items)
            {
                if (o.Id == physicianId)
                    m_physicianDD.SelectedItem = o;
            }
            m_deleteBT.Visible = true;
            m_saveBT.Values.Text = "Update";
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            NewNote();
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (_encounterId == 0) throw new Exception("Please save the admission first");
                if (string.IsNullOrWhiteSpace(m_noteTB.Text)) throw new Exception("Please enter the note");
                using (var db = new eMedDBContext())
                {
                    // If the edited note no longer exists, a new note is inserted instead.
                    var note = _noteId > 0 ? db.DB.HospitalEncounterNotes.FirstOrDefault(n => n.Id == _noteId) : null;
                    if (note == null)
                    {
                        // CreateDate is set only on insert, so editing a note keeps its place in
                        // the newest-first list.
                        note = new HospitalEncounterNote { HospitalEncounterId = _encounterId, CreateDate = DateTime.Now };
                        db.DB.HospitalEncounterNotes.Add(note);
                    }
                    note.PhysicianId = HospAdmitCtrl.SelectedId(m_physicianDD);
                    note.Notes = m_noteTB.Text.Trim();
                    note.UpdateDate = DateTime.Now;
                    db.Commit();
                    // Reloads after the commit so the grid shows the saved note; NewNote then
                    // clears the editor.
                    LoadNotes(db);
                }
                NewNote();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // Nothing is deleted in add mode; the Delete button is shown only once a note has been
            // clicked.
            if (_noteId == 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this note?", "Confirm delete", MessageBoxButtons.YesNo))
                return;
            try
            {
                using (var db = new eMedDBContext())
                {
                    var note = db.DB.HospitalEncounterNotes.FirstOrDefault(n => n.Id == _noteId);
                    // A note that is already gone is skipped, and the grid is still reloaded.
                    if (note != null) db.DB.HospitalEncounterNotes.Remove(note);
                    db.Commit();
                    LoadNotes(db);
                }
                NewNote();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
