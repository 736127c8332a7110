/*
 * Lets a user tick SLEDAI items for one patient visit, shows the weighted total and saves every
 * change to the database. Init loads the active master items in sequence order into a list bound
 * to the grid, then restores the visit's saved ticks and global assessment. Each checkbox click
 * flips the bound item and calls CalculateScore, which sums the weights and calls SaveScore; Init
 * ends the same way, so opening the control also saves. PatientId and VisitId must be set before
 * Init, because loading and saving both filter on them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;


namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public partial class SledaiCtl : UserControl
    {
        /// <summary>
        /// Rows bound to the grid, shared by Init, CalculateScore and SaveScore; their Present
        /// flags are the only tick state this control keeps.
        /// </summary>
        private List<SlediaScoreView> view = new List<SlediaScoreView>();

        public SledaiCtl()
        {
            InitializeComponent();

            eMedGrid1.HeaderText = "No of Sledai : ";
            // The handler toggles the bound item itself, so the total and the save follow each
            // click.
            eMedGrid1.DataGridView.CellClick += HandleOnCellClick;


            ScoreType = "SLEDAI";
        }

        private void HandleOnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dataGridView = sender as DataGridView;
            var dataGridView2 = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (dataGridView2 is DataGridViewCheckBoxCell)
            {
                var drt = dataGridView2 as DataGridViewCheckBoxCell;
                var item = drt.OwningRow.DataBoundItem as SlediaScoreView;

                item.Present = !item.Present;

                CalculateScore();
            }
        }

        public void Init()
        {
            using (var emr = new eMedDBContext())
            {
                var db = emr.DB;

                var list = (from s in db.ScoreSledaiMasters
                    where s.IsActive
                    orderby s.Sequence
                    select new SlediaScoreView
                    {
                        Id = s.Id,
                        Weightage = s.Weightage,
                        Present = false,
                        Descriptor = s.Descriptor,
                        Definition = s.Definition
                    });


                view = list.ToList();

                // SingleOrDefault throws if more than one file exists for the same patient and
                // visit.
                var file = db.ScoreSledaiFiles.Where(f => f.PatientId == PatientId && f.VisitId == VisitId)
                    .SingleOrDefault();
                if (file != null)
                {
                    m_scoreTB.Text = file.Score.ToString();



                    // Buttons are matched by caption ("0" to "3") against the stored number; if
                    // none matches, the button already checked stays checked.
                    for (int i = 0; i < kryptonCheckSet1.CheckButtons.Count; i++)
                    {
                        if (kryptonCheckSet1.CheckButtons[i].Text == file.GlobalAssessment.ToString())
                        {
                            kryptonCheckSet1.CheckButtons[i].Checked = true;
                            break;
                        }
                    }

                    var details = (from d in db.ScoreSledaiDetails
                        join s in db.ScoreSledaiFiles on d.ScoreSledaiFileId equals s.Id
                        where s.Id == file.Id
                        select d).ToList();

                    foreach (var d in details)
                    {
                        // Details whose master item is inactive, and so missing from view, are
                        // skipped.
                        var m = view.Where(i => i.Id == d.ScoreSledaiMasterId).FirstOrDefault();
                        if (m != null)
                        {
                            m.Present = true;
                        }
                    }
                }
            }

            eMedGrid1.DataGridView.DataSource = view;
            var invisibles = new List<String>();
            invisibles.Add("Id");

            eMedGrid1.SetInvisibleCols(invisibles);


            // A column missing by that name makes the width setting fail; the empty catch lets
            // Init continue.
            try
            {
                eMedGrid1.DataGridView.Columns["Weightage"].Width = 80;
                eMedGrid1.DataGridView.Columns["Present"].Width = 40;
                eMedGrid1.DataGridView.Columns["Descriptor"].Width = 120;
            }
            catch
            {
            }

            // Recomputing here also writes the loaded state back through SaveScore.
            CalculateScore();
        }

        private void CalculateScore()
        {
            // Only ticked rows count: ticked items weighted 8 and 4 give a score of 12.
            var score = view.Where(i => i.Present)
                .Sum(i => i.Weightage);

            m_scoreTB.Text = score.ToString();


            SaveScore();
        }

        public long PatientId { get; set; }

        public long VisitId { get; set; }

        public string ScoreType { get; set; }

        private void SaveScore()
        {
            try
            {
                using (var emr = new eMedDBContext())
                {
                    var db = emr.DB;

                    var file = db.ScoreSledaiFiles
                        .Where(i => i.PatientId == PatientId && i.VisitId == VisitId)
                        .SingleOrDefault();

                    if (file == null)
                    {
                        file = new ScoreSledaiFile();
                        file.PatientId = PatientId;
                        file.VisitId = VisitId;
                        db.ScoreSledaiFiles.Add(file);
                    }

                    // The global assessment is read from the checked button's caption, so the
                    // "Severe" button stores 3.
                    file.GlobalAssessment = int.Parse(kryptonCheckSet1.CheckedButton.Text);


                    // Detail rows for unticked items are deleted so the stored rows match the
                    // grid.
                    foreach (var i in view.Where(i => !i.Present))
                    {
                        var detail = db.ScoreSledaiDetails.
                            Where(i2 => i.Id == i2.ScoreSledaiMasterId && i2.ScoreSledaiFileId == file.Id)
                            .SingleOrDefault();

                        if (detail != null)
                        {
                            db.ScoreSledaiDetails.Remove(detail);
                        }
                    }

                    foreach (var i in view.Where(i => i.Present))
                    {
                        // New details are added through the file's own collection, so no file id
                        // is set on them here.
                        var detail = file.ScoreSledaiDetails
                            .SingleOrDefault(i2 => i.Id == i2.ScoreSledaiMasterId && i2.ScoreSledaiFileId == file.Id);

                        if (detail == null)
                        {
                            var nd = new ScoreSledaiDetail();
                            nd.ScoreSledaiMasterId = i.Id;
                            file.ScoreSledaiDetails.Add(nd);
                        }
                    }


                    file.Score = view.Where(i2 => i2.Present).Sum(i => i.Weightage);

                    // The total is also kept in a per-visit row keyed by VisitId and ScoreType,
                    // which the constructor sets to "SLEDAI".
                    var s = db.ScoreSectionEncounters.Where(i => i.VisitId == VisitId && i.ScoreType == ScoreType).FirstOrDefault();
                    if (s == null)
                    {
                        s = new ScoreSectionEncounter();
                        s.VisitId = VisitId;
                        s.ScoreType = ScoreType;
                        db.ScoreSectionEncounters.Add(s);
                    }

                    s.Score = (double)file.Score;
                    // One commit stores the file, its details and the section row together.
                    emr.Commit();
                }

                // The chart is refreshed only after a successful commit; any exception above is
                // shown in a message box instead.
                scoreChart1.ScoreType = ScoreType;
                scoreChart1.VisitId = VisitId;
                scoreChart1.UpdateChart();
                scoreChart1.Update();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
