/*
 * Loads the BVAS section definitions and any saved score for the current patient and visit. It
 * builds one GeneralCtl per section in the left panel, and assessment, disease-status, other-items
 * and total controls in the right panel. PatientId and VisitId must be set before Init runs,
 * because both loading and saving filter on them. Section controls raise NeedsCalculation, which
 * recomputes the section scores and pushes them to the total control. Saving reuses that
 * calculation for the summed fields, replaces all item-detail rows, and updates other-detail rows
 * in place.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Consult.Score.BVAS;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public partial class BVAS_ScoreCtl : UserControl
    {
        public BVAS_ScoreCtl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keys of the score record, read by both Init and HandleSaveClick.
        /// </summary>
        public long PatientId, VisitId;

        /// <summary>
        /// Section controls in creation order; HandleNeedsCalculation and the save loop both walk
        /// this list.
        /// </summary>
        List<GeneralCtl> _sections = new List<GeneralCtl>();

        List<ScoreBVASSectionMaster> sectionMasters = new List<ScoreBVASSectionMaster>();
        List<ScoreBVASSectionItem> sectionItems = new List<ScoreBVASSectionItem>();
        ScoreBVA _scoreBVA;
        /// <summary>
        /// Both lists stay null when no saved score exists, and are passed on as they are to
        /// GeneralCtl and OtherSectionCnt.
        /// </summary>
        List<ScoreBVASItemDetail> _itemDetails;
        List<ScoreBVASOtherDetail> _otherDetails;
        CurrentDiseaseStatusCtrl currentDisease;
        TotalItemCtl total;
        PhysicianGlobalAssessmentCtrl physAss;
        OtherSectionCnt _otherCtrl;
        /// <summary>
        /// Meant to run once: each call adds another full set of controls to the panels and appends
        /// more entries to _sections.
        /// </summary>
        public void Init()
        {
            using (var dbCtx = new eMedDBContext())
            {
                var ctx = dbCtx.DB;
                sectionMasters = ctx.ScoreBVASSectionMasters.ToList();
                // Reversed because each section control is docked to the top as it is added.
                sectionMasters.Reverse();
                sectionItems = ctx.ScoreBVASSectionItems.ToList();
                // Null when this patient and visit have no score yet, which leaves the form empty.
                _scoreBVA = ctx.ScoreBVAS.Where(i => i.PatientId == PatientId && i.VisitId == VisitId).FirstOrDefault();
                if (_scoreBVA != null)
                {
                    _itemDetails = ctx.ScoreBVASItemDetails.Where(i => i.ScoreBVASId == _scoreBVA.Id).ToList();
                    _otherDetails = ctx.ScoreBVASOtherDetails.Where(i => i.ScoreBVASId == _scoreBVA.Id).ToList();
                }
                dbCtx.Commit();
            }
            foreach (var section in sectionMasters)
            {
                var items = sectionItems.Where(x => x.SectionId == section.Id).ToList();
                GeneralCtl ctl= new GeneralCtl(section, items,_itemDetails);
                _sections.Add(ctl);
                this.m_bottomPanel.Controls.Add(ctl);
                // NeedsCalculation is subscribed only after Init, while total does not exist yet,
                // so nothing raised during Init reaches HandleNeedsCalculation.
                ctl.Init();
                ctl.Dock = DockStyle.Top;
                ctl.NeedsCalculation += HandleNeedsCalculationTemp;
            }
            physAss = new PhysicianGlobalAssessmentCtrl();
            this.m_rightPanel.Controls.Add(physAss);
            physAss.Init();
            physAss.Dock = DockStyle.Top;
            // Saved values are restored only for an existing record; a null DateCompleted leaves
            // the picker at its current value.
            if(_scoreBVA!=null)
            {
                physAss.Assessment = _scoreBVA.PGA;
                if (_scoreBVA.DateCompleted.HasValue)
                {
                    m_dateCompleted.Value = _scoreBVA.DateCompleted.Value;
                }
            }

            currentDisease = new CurrentDiseaseStatusCtrl();
            this.m_rightPanel.Controls.Add(currentDisease);
            currentDisease.Init();
            currentDisease.Dock = DockStyle.Top;

            if (_scoreBVA != null)
            {
                currentDisease.Status = _scoreBVA.CurrentDiseaseStatus;
            }
            _otherCtrl = new OtherSectionCnt(_otherDetails);
            this.m_rightPanel.Controls.Add(_otherCtrl);
            _otherCtrl.Init();
            _otherCtrl.Dock = DockStyle.Top;
            _otherCtrl.SetValues(_otherDetails);


            // Created last so the first HandleNeedsCalculation call below can show totals for the
            // restored section values.
            total = new TotalItemCtl();
            this.m_rightPanel.Controls.Add(total);
            total.Init();
            total.Dock = DockStyle.Top;
            HandleNeedsCalculation();


        }
        /// <summary>
        /// Adapts the parameterless event to HandleNeedsCalculation and discards the returned list.
        /// </summary>
        void HandleNeedsCalculationTemp()
        {
            HandleNeedsCalculation();
        }
        /// <summary>
        /// Takes each section's Score in _sections order, pushes the list to the total control and
        /// returns it for saving.
        /// </summary>
        List<SectionScore> HandleNeedsCalculation()
        {
            List<SectionScore> scores = new List<SectionScore>();
            foreach (var sec in _sections)
            {
                var i = sec;
                scores.Add(i.Score);
            }
            total.SetScore(scores);
            return scores;
        }

        private void HandleSizeChanged(object sender, EventArgs e)
        {
            // Gives the left panel half the width less 10, e.g. 740 becomes 360; the right panel
            // is docked to fill the rest.
            this.m_bottomPanel.Width = this.Width / 2 - 10;
        }


        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                using (var dbCtx = new eMedDBContext())
                {
                    var ctx = dbCtx.DB;
                    // SingleOrDefault throws if more than one record matches, which the catch
                    // below reports.
                    var score = ctx.ScoreBVAS.Where(i => i.PatientId == PatientId && i.VisitId == VisitId).SingleOrDefault();
                    if (score == null)
                    {
                        score = new ScoreBVA();
                        score.VisitId = VisitId;
                        score.PatientId = PatientId;
                        ctx.ScoreBVAS.Add(score);
                    }
                    // The SaveChanges below runs before any detail row reads score.Id.
                    score.DateCompleted = m_dateCompleted.Value;
                    var items = this.HandleNeedsCalculation();
                    // Each sum adds one field across all sections, e.g. sections with NewMajor 2
                    // and 3 store 5.
                    score.NewMajor = items.Sum(i => i.NewMajor);
                    score.NewMinor = items.Sum(i => i.NewMinor);
                    score.PersistentMajor = items.Sum(i => i.PersistentMajor);
                    score.PersistentMinor = items.Sum(i => i.PersistentMinor);
                    score.CurrentDiseaseStatus = currentDisease.Status;
                    score.PGA = physAss.Assessment;
                    ctx.SaveChanges();
                    // Existing item details are deleted and saved first, then the current section
                    // items are added fresh.
                    var itmDetails = ctx.ScoreBVASItemDetails.Where(i => i.ScoreBVASId == score.Id).ToList();
                    if (itmDetails != null && itmDetails.Count > 0)
                    {
                        foreach (var itm in itmDetails)
                        {
                            ctx.ScoreBVASItemDetails.Remove(itm);
                        }
                        ctx.SaveChanges();
                    }
                    foreach (var sec in _sections)
                    {
                        foreach (var itm in sec.SectionItems)
                        {
                            itm.ScoreBVASId = score.Id;
                            ctx.ScoreBVASItemDetails.Add(itm);
                        }
                    }
                    ctx.SaveChanges();
                    // Other details are matched by OtherIndex; matches are updated, missing ones
                    // created, and stored rows with no match in OtherItems are left as they are.
                    var otherDetails = ctx.ScoreBVASOtherDetails.Where(i => i.ScoreBVASId == score.Id).ToList();
                    var items1 = _otherCtrl.OtherItems;
                    foreach (var itm in items1)
                    {
                        var originalEntity = otherDetails.Where(x => x.OtherIndex == itm.OtherIndex).FirstOrDefault();
                        if (originalEntity == null)
                        {
                            originalEntity = new ScoreBVASOtherDetail();
                            originalEntity.ScoreBVASId = score.Id;
                            originalEntity.OtherIndex = itm.OtherIndex;
                            ctx.ScoreBVASOtherDetails.Add(originalEntity);
                        }
                        originalEntity.IsMajor = itm.IsMajor;
                        originalEntity.IsNew = itm.IsNew;
                        originalEntity.IsPersistent = itm.IsPersistent;
                        originalEntity.OtherText = itm.OtherText;
                    }
                    ctx.SaveChanges();
                    dbCtx.Commit();
                }
                MessageBox.Show("details saved");
            }
            catch(Exception ex)
            {
                // Any failure only shows its message; it is not rethrown.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
