/*
 * Exercises the visit score screen end to end. Each test builds a patient with two visits through
 * Visits, writes any joint, self-assessment or lab rows straight into the database, and opens the
 * screen through Open, which builds a ScoreMainCnt for one visit and selects a tab. Answers are
 * entered by invoking the controls' handlers, or their protected OnClick, by reflection. Results
 * are checked on labels, on saved rows, and on the history chart that today's visit shows for the
 * earlier one. Visits depends on Dx, which on its first call links one diagnosis per score type
 * through the master form and caches the ids in a static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraEditors;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Consult.Score;
using VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP;
using VellaRio.eMedApp.Controls.Consult.Score.ASDASESR;
using VellaRio.eMedApp.Controls.Consult.Score.BASDAI;
using VellaRio.eMedApp.Controls.Consult.Score.BVASNew;
using VellaRio.eMedApp.Controls.Consult.Score.DAPSA;
using VellaRio.eMedApp.Controls.Consult.Score.HAQ;
using VellaRio.eMedApp.Controls.Consult.Score.HAQ2;
using VellaRio.eMedApp.Controls.Consult.Score.MMT;
using VellaRio.eMedApp.Controls.Consult.Score.PASI;
using VellaRio.eMedApp.Controls.Consult.Score.SLICC;
using VellaRio.eMedApp.Controls.Consult.Score.VDI;
using VellaRio.eMedApp.Forms.Master;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using Xunit;
using App = VellaRio.eMedAppData.Classes;

namespace VellaRio.eMed.Tests
{
    /// <summary>
    /// The score tabs of a visit (ScoreMainCnt): each score type is linked to a diagnosis in the
    /// Score-Diagnosis master; a patient gets a visit 30 days ago (where the score is entered) and
    /// one today (where it must show again in the history chart).
    /// </summary>
    public class ScoreTests
    {
        /// <summary>
        /// Score type codes as stored in ScoreMain and used as keys of the diagnosis cache. They
        /// are not tab texts: HAQ2 shows as Health Assessment, and DAS28 adds an ACR-EULAR tab.
        /// </summary>
        static readonly string[] Types = { "BVAS", "SLEDAI", "VDI", "HAQ", "SLICC", "SCLEROSIS", "MYOSITIS", "BASDAI", "BASFI",
            "BASMI", "DAS28", "HAQ2", "MMT", "PASI", "DAPSA", "ASDASCRP", "ASDASESR" };
        /// <summary>
        /// Midnight of the day of the earlier visit, evaluated once when the class is first used.
        /// Visits book at 10:00 on it, Labs dates results on it by default, and ChartHas matches
        /// chart points against it.
        /// </summary>
        static readonly DateTime First = DateTime.Today.AddDays(-30);
        /// <summary>
        /// Null until the first Dx call completes; after that it maps every type in Types to its
        /// diagnosis id for the rest of the process.
        /// </summary>
        static Dictionary<string, long> _dx;

        /// <summary>
        /// Checks that the master links exist and that a visit carrying every linked diagnosis
        /// shows eighteen tabs in a fixed order. Each tab's control must take the visit it was
        /// given without raising a message. Re-initialising the same container must narrow the tabs
        /// to what the next visit's diagnoses allow.
        /// </summary>
        [Fact]
        public void EveryScoreTabOpensForAVisitWhoseDiagnosesAreLinked()
        {
            // Each call makes a new patient; index 0 is the patient, 1 the visit 30 days ago, 2
            // today's visit.
            var all = Visits(Types);
            var pasi = Visits("PASI");
            var none = Visits();
            using (var c = new eMedDBContext())
            {
                // Both tables are read into memory so the check can join them; Single also fails
                // if a link points to no ScoreMain row or to several.
                var mains = c.DB.ScoreMains.ToList();
                var links = c.DB.ScoreDiagnosis.ToList();
                foreach (var t in Types)
                    Assert.Contains(links, l => l.DiagnosisId == Dx(t) && mains.Single(m => m.Id == l.ScoreId).ScoreType == t);
            }
            Ui.Run(() =>
            {
                var cnt = Cnt(all, 1);
                var tabs = Ui.Field<TabControl>(cnt, "tabControl1");
                // Eighteen texts for seventeen types: an ACR-EULAR tab follows DAS28, and HAQ2
                // appears as Health Assessment.
                Assert.Equal(new[] { "BVAS", "SLEDAI", "VDI", "HAQ", "SLICC", "SCLEROSIS", "MYOSITIS", "BASDAI", "BASFI", "BASMI",
                    "DAS28", "ACR-EULAR", "Health Assessment", "MMT", "PASI", "DAPSA", "ASDASCRP", "ASDASESR" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                // Cleared under the lock so that only messages raised while the tabs open remain
                // for the Empty check below.
                lock (Ui.Messages) Ui.Messages.Clear();
                foreach (TabPage p in tabs.TabPages)
                {
                    Select(cnt, p.Text);
                    var score = p.Controls[0]; // each page loads its score for the visit when it is opened
                    // Score controls expose the visit as VisitId or as EncounterId, and the first
                    // property found is read; if neither exists, GetValue is called on null and
                    // throws.
                    Assert.Equal(all[1], (long)(score.GetType().GetProperty("VisitId") ?? score.GetType().GetProperty("EncounterId")).GetValue(score));
                }
                Assert.Empty(Ui.Messages);
                // the program keeps one score screen and re-inits it for the next patient
                cnt.PatientMaster = new App.PatientMaster { Id = pasi[0] + "" };
                cnt.ConsultFile = new App.ConsultFile { Id = pasi[1] + "" };
                // Init re-reads the ids set just above and rebuilds the tabs from the PASI visit's
                // single linked diagnosis.
                cnt.Init();
                Assert.Equal(new[] { "PASI" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                // Only the visit changes. The none visit belongs to another patient and carries no
                // diagnoses, so with the PASI patient still set no tab may remain.
                cnt.ConsultFile = new App.ConsultFile { Id = none[1] + "" };
                cnt.Init();
                Assert.Equal(0, tabs.TabPages.Count);
            });
        }

        /// <summary>
        /// BVAS items are answered with their persistent or new/worse buttons. The per-visit
        /// summary row and today's history chart both carry the combined total.
        /// </summary>
        [Fact]
        public void BvasSumsPersistentAndNewItemsCappedPerSection()
        {
            var v = Visits("BVAS");
            Ui.Run(() =>
            {
                var bvas = Open<BVASMain>(v, 1, "BVAS", "bvasMain1");
                foreach (var q in new[] { "Myalgia", "Fever", "Hypertension" }) Press(Question<BVASQuestion>(bvas, q), "m_persistent");
                foreach (var q in new[] { "Proteinuria", "Haematuria" }) Press(Question<BVASQuestion>(bvas, q), "m_newWorst");
                // persistent: general 1 + 2 = 3 capped at 2, renal 1 -> 3; new/worse: renal 4 + 6 = 10
                Assert.Contains("Persistent Score : 3", Label(bvas, "m_currScoreLbl"));
                Assert.Contains("New/Worst Score : 10", Label(bvas, "m_currScoreLbl"));
            });
            // Scores are summarised per visit and type in ScoreSectionEncounters; 13 is the
            // persistent 3 plus the new/worse 10.
            Assert.Equal(13, Encounter(v[1], "BVAS"));
            // A new container on today's visit must chart the first visit's 13 on First's date;
            // other points are ignored.
            Ui.Run(() => ChartHas(Open<BVASMain>(v, 2, "BVAS", "bvasMain1"), "scoreChart1", 13));
        }

        /// <summary>
        /// Marks three descriptors present through the grid's cell-click handler. The total is then
        /// checked in the text box, in the file row with its detail rows, in the summary row and on
        /// the chart.
        /// </summary>
        [Fact]
        public void SledaiAddsTheWeightsOfThePresentDescriptors()
        {
            var v = Visits("SLEDAI");
            // Copied into a local so the database queries below capture a plain scalar instead of
            // indexing the array.
            long v1 = v[1];
            Ui.Run(() =>
            {
                var s = Open<SledaiCtl>(v, 1, "SLEDAI", "sledaiCtl1");
                var grid = Ui.Field<eMedGrid>(s, "eMedGrid1").DataGridView;
                foreach (var d in new[] { "Seizure", "Arthritis", "Fever" })
                {
                    // The row is found through its bound SlediaScoreView, so grid order does not
                    // matter; First throws if a descriptor is absent.
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => ((SlediaScoreView)r.DataBoundItem).Descriptor == d);
                    // The handler is invoked directly with the Present column's index, the
                    // arguments a click on that cell would carry.
                    Ui.Call(s, "HandleOnCellClick", grid, new DataGridViewCellEventArgs(grid.Columns["Present"].Index, row.Index));
                }
                Assert.Equal(13m, decimal.Parse(Ui.Field<KryptonTextBox>(s, "m_scoreTB").Text)); // 8 + 4 + 1
            });
            using (var c = new eMedDBContext())
            {
                var file = c.DB.ScoreSledaiFiles.Single(i => i.VisitId == v1);
                Assert.Equal(13m, file.Score);
                // One detail row per descriptor marked present.
                Assert.Equal(3, c.DB.ScoreSledaiDetails.Count(i => i.ScoreSledaiFileId == file.Id));
            }
            Assert.Equal(13, Encounter(v[1], "SLEDAI"));
            Ui.Run(() => ChartHas(Open<SledaiCtl>(v, 2, "SLEDAI", "sledaiCtl1"), "scoreChart1", 13));
        }

        /// <summary>
        /// Three damage items answered yes give a score of 3. At the next visit each item exposes
        /// its earlier answer as PrevScore: 1 for Cataract, which was chosen, and 0 for
        /// Proteinuria, which was not.
        /// </summary>
        [Fact]
        public void VdiCountsDamageItemsAndMarksThemAtTheNextVisit()
        {
            var v = Visits("VDI");
            Ui.Run(() =>
            {
                var vdi = Open<VDIMain>(v, 1, "VDI", "vdiMain1");
                foreach (var q in new[] { "Cataract", "Retinal change", "End stage renal disease" })
                    Press(Question<VDIQuestion>(vdi, q), "m_yes");
                Assert.Equal("VDI Score : 3", Label(vdi, "m_currScoreLbl"));
            });
            Assert.Equal(3, Encounter(v[1], "VDI"));
            Ui.Run(() =>
            {
                var vdi = Open<VDIMain>(v, 2, "VDI", "vdiMain1");
                ChartHas(vdi, "scoreChart1", 3);
                Assert.Equal(1, Question<VDIQuestion>(vdi, "Cataract").PrevScore);
                Assert.Equal(0, Question<VDIQuestion>(vdi, "Proteinuria").PrevScore);
            });
        }

        /// <summary>
        /// One value is taken per category, the worst answer in it, and the sum is divided by all
        /// eight categories although only three were touched. Dress yourself (1) and Shampoo (2)
        /// together contribute the 2.
        /// </summary>
        [Fact]
        public void HaqAveragesTheWorstAnswerOfEachCategory()
        {
            var v = Visits("HAQ");
            Ui.Run(() =>
            {
                var haq = Open<HAQMain>(v, 1, "HAQ", "haqMain1");
                Press(Question<HAQQuestion>(haq, "Dress yourself"), "m_one");
                Press(Question<HAQQuestion>(haq, "Shampoo"), "m_two");
                Press(Question<HAQQuestion>(haq, "Stand up"), "m_three");
                Press(Question<HAQQuestion>(haq, "Cut your own meat"), "m_zero");
                Assert.Equal(" Score : 0.625", Label(haq, "m_currScoreLbl")); // (2 + 3 + 0) / 8 categories
            });
            Assert.Equal(0.625, Encounter(v[1], "HAQ"));
            Ui.Run(() => ChartHas(Open<HAQMain>(v, 2, "HAQ", "haqMain1"), "scoreChart1", 0.625));
        }

        /// <summary>
        /// Each SLICC item is answered with the check button labelled with its points. Proteinuria
        /// and end-stage renal disease fall under one capped system, so the 4 they add up to counts
        /// as 3.
        /// </summary>
        [Fact]
        public void SliccSumsItemPointsCappedPerOrganSystem()
        {
            var v = Visits("SLICC");
            Ui.Run(() =>
            {
                var slicc = Open<SliccMain>(v, 1, "SLICC", "sliccMain1");
                PressOption(slicc, "Any cataract", "1");
                PressOption(slicc, "Proteinuria", "1");
                PressOption(slicc, "End-stage renal disease", "3");
                PressOption(slicc, "Avascular necrosis", "2");
                Assert.Equal(" Score : 6", Label(slicc, "m_currScoreLbl")); // 1 + min(1 + 3, 3) + 2
            });
            Assert.Equal(6, Encounter(v[1], "SLICC"));
            Ui.Run(() => ChartHas(Open<SliccMain>(v, 2, "SLICC", "sliccMain1"), "scoreChart1", 6));
        }

        /// <summary>
        /// Grades go into a Left and a Right column per body site. The 4 for Anterior chest is
        /// refused and not counted, so Upper arm (2 + 3) and Face (1) make the 6, and only those
        /// two sites become detail rows. Here saving is an explicit button, and the check reopens
        /// the same first visit.
        /// </summary>
        [Fact]
        public void SkinSclerosisAddsTheGradesOfBothSidesAndRefusesGradesAbove3()
        {
            var v = Visits("SCLEROSIS");
            long v1 = v[1];
            Ui.Run(() =>
            {
                var s = Open<SkinSclerosis>(v, 1, "SCLEROSIS", "skinSclerosis1");
                Grade(s, "Upper arm", "Left", "2");
                Grade(s, "Upper arm", "Right", "3");
                Grade(s, "Face", "Left", "1");
                Grade(s, "Anterior chest", "Left", "4");
                // The refusal is the last message because the grade of 4 was the last one entered.
                Assert.Contains("between [1-3]", Ui.LastMessage);
                Assert.Equal("6", Label(s, "m_scoreLB"));
                Ui.Click(s, "HandleSaveScoreCLick");
                Assert.Equal("Skin sclerosis details saved", Ui.Status);
            });
            using (var c = new eMedDBContext())
            {
                var score = c.DB.ScoreSclerosis.Single(i => i.VisitId == v1);
                // The rows are brought into memory with ToList before both sides are summed.
                Assert.Equal(6, c.DB.ScoreSclerosisDetails.Where(i => i.ScoreSclerosisId == score.Id).ToList().Sum(i => i.LeftValue + i.RightValue));
                Assert.Equal(2, c.DB.ScoreSclerosisDetails.Count(i => i.ScoreSclerosisId == score.Id));
            }
            // A fresh container on the first visit must rebuild the 6 from the saved details.
            Ui.Run(() => Assert.Equal("6", Label(Open<SkinSclerosis>(v, 1, "SCLEROSIS", "skinSclerosis1"), "m_scoreLB")));
        }

        /// <summary>
        /// Grades are typed per muscle into a grid chosen through its group's tree node, and the 11
        /// for left iliopsoas is refused. A save without the IMACS number is refused and writes
        /// nothing. With the three header boxes filled, it writes a row with four details, one per
        /// graded muscle, with deltoid left and right on the same row.
        /// </summary>
        [Fact]
        public void MyositisTotalsMmt8AndAllMusclesAndSavesOnlyWithTheAssessmentDetails()
        {
            var v = Visits("MYOSITIS");
            long v1 = v[1];
            Ui.Run(() =>
            {
                var m = Open<MyositisCnt>(v, 1, "MYOSITIS", "myositisCnt1");
                Muscle(m, "Axial", "Neck flexors", "Axial (0-10)", "8");
                Muscle(m, "Axial", "Neck extensors", "Axial (0-10)", "9");
                Muscle(m, "Proximal", "Deltoid (shoulder abductors)", "Left (0-10)", "7");
                Muscle(m, "Proximal", "Deltoid (shoulder abductors)", "Right (0-10)", "6");
                Muscle(m, "Proximal", "Iliopsoas (hip flexors)", "Right (0-10)", "5");
                Muscle(m, "Proximal", "Iliopsoas (hip flexors)", "Left (0-10)", "11");
                Assert.Contains("between [1-10]", Ui.LastMessage);
                Assert.Equal("21/80", Label(m, "m_mmt8ScoreLabel"));   // MMT8 muscles: 8 + 7 + 6
                Assert.Equal("35/260", Label(m, "m_mmt24ScoreLabel")); // all: 8 + 9 + 7 + 6 + 5
                Ui.Click(m, "HandleSaveClick");
                Assert.Equal("Please enter imacs number", Ui.LastMessage);
                // Saved checks by VisitId, so this proves the refused save left no ScoreMyositis
                // row for the visit.
                Assert.False(Saved<ScoreMyositis>(v[1]));
                Ui.Field<KryptonTextBox>(m, "m_imacsNumberTB").Text = "IM-1";
                Ui.Field<KryptonTextBox>(m, "m_assessorTB").Text = "Dr. Rao";
                Ui.Field<KryptonTextBox>(m, "m_assessNoTB").Text = "1";
                Ui.Click(m, "HandleSaveClick");
                // No message at all means the second save passed every check.
                Assert.Empty(Ui.Messages);
            });
            using (var c = new eMedDBContext())
            {
                var s = c.DB.ScoreMyositis.Single(i => i.VisitId == v1);
                Assert.Equal("IM-1", s.IMACS);
                var d = c.DB.ScoreMyositisDetails.Where(i => i.ScoreMyositisId == s.Id).ToList();
                Assert.Equal(4, d.Count);
                Assert.Equal(35, d.Sum(i => i.LeftValue + i.RightValue + i.AxialValue));
            }
            Ui.Run(() =>
            {
                // Reopening the first visit reloads both totals from the saved details, which
                // never held the refused 11.
                var m = Open<MyositisCnt>(v, 1, "MYOSITIS", "myositisCnt1");
                Assert.Equal("21/80", Label(m, "m_mmt8ScoreLabel"));
                Assert.Equal("35/260", Label(m, "m_mmt24ScoreLabel"));
            });
        }

        /// <summary>
        /// Answers are listed by question number. AnswerBas also checks the saved answer rows and
        /// the previous-score label shown at today's visit.
        /// </summary>
        [Fact]
        public void BasdaiWeighsTheFirstFourQuestionsTwiceAndShowsItAsPreviousAtTheNextVisit()
        {
            // (6 + 4 + 5 + 3 + (8 + 2) / 2) / 5 = 4.6
            AnswerBas<BASDAIScoreCtrl>("BASDAI", "basdaiScoreCtrl1", 4.6, 6, 4, 5, 3, 8, 2);
        }

        [Fact]
        public void BasfiIsTheMeanOfItsTenAnswers()
        {
            // The answer count must equal the control's question count, which AnswerBas asserts
            // before pressing any button.
            AnswerBas<BASFI>("BASFI", "basfi1", 4.5, 3, 5, 2, 7, 4, 6, 8, 1, 0, 9); // 45 / 10
        }

        [Fact]
        public void BasmiIsTheMeanOfItsFiveMeasures()
        {
            // Five answers for five questions; the mean 15 / 5 is exactly 3, so the label text
            // ends in 3.
            AnswerBas<BASMI>("BASMI", "basmi1", 3, 2, 4, 3, 1, 5); // 15 / 5
        }

        /// <summary>
        /// The first visit's joints, self-assessments and ESR come from JointsAndLabs with no CRP.
        /// The saved row keeps the raw ESR of 20 and the patient global of 5 scaled to a VAS of 50.
        /// The four terms add to 4.313, shown as 4.31.
        /// </summary>
        [Fact]
        public void Das28ComputesFromJointCountsEsrAndPatientGlobal()
        {
            var v = Visits("DAS28");
            long v1 = v[1];
            // Null skips the CRP lab; DAS28 reads only the ESR.
            JointsAndLabs(v, null);
            Ui.Run(() =>
            {
                var das = Open<DAS28>(v, 1, "DAS28", "daS281");
                // tender 4, swollen 2, ESR 20, VAS 10 x 5: 0.56*sqrt4 + 0.28*sqrt2 + 0.70*ln20 + 0.014*50 = 1.12 + 0.396 + 2.097 + 0.7
                Assert.Equal("DAS28 Score: 4.31", das.ScoreLabel.Text);
            });
            using (var c = new eMedDBContext())
            {
                var s = c.DB.ScoreDAS28.Single(i => i.VisitId == v1);
                Assert.Equal(4.31m, s.TotalScore);
                Assert.Equal(20, s.ESR);
                Assert.Equal(50, s.VAS);
            }
            // The summary row holds the same rounded 4.31 that the label shows.
            Assert.Equal(4.31, Encounter(v[1], "DAS28"));
            Ui.Run(() => ChartHas(Open<DAS28>(v, 2, "DAS28", "daS281"), "scoreChart1", 4.31));
        }

        /// <summary>
        /// The ACR-EULAR tab hosts a second DAS28 control under another field name. The same seeded
        /// first visit gives the SDAI with the 1.5 CRP and the CDAI without it, and the CDAI is
        /// what gets stored and charted. Today's visit has no lab, so its SDAI falls back to 0 with
        /// a note.
        /// </summary>
        [Fact]
        public void AcrEularComputesSdaiAndChartsCdaiAndNeedsTheCrp()
        {
            var v = Visits("DAS28");
            JointsAndLabs(v, "1.5");
            Ui.Run(() =>
            {
                var acr = Open<DAS28>(v, 1, "ACR-EULAR", "acrEularCtr1");
                Assert.Equal("SDAI : 15.5", acr.IndexLabel.Text); // tender 4 + swollen 2 + CRP 1.5 + physician 3 + patient 5
                Assert.Equal("CDAI : 14", acr.CDAILabel.Text);    // the same without CRP
            });
            // The summary type is ACREULAR, without the hyphen of the tab text.
            Assert.Equal(14, Encounter(v[1], "ACREULAR"));
            Ui.Run(() =>
            {
                var acr = Open<DAS28>(v, 2, "ACR-EULAR", "acrEularCtr1");
                Assert.Equal("SDAI : 0 (CRP not found)", acr.IndexLabel.Text);
                ChartHas(acr, "scoreChart1", 14);
            });
        }

        /// <summary>
        /// Seven categories are answered one by one. The label stays at 0 through the fifth answer,
        /// and after the seventh it averages the answered categories. 11 / 7 is 12.57 eighths,
        /// which is cut to 12 eighths, giving 1.5.
        /// </summary>
        [Fact]
        public void HealthAssessmentAveragesAnsweredCategoriesInEighthsOnlyFromSixOn()
        {
            var items = new[] { "Dress yourself", "Stand up", "Cut your own meat", "Walk outdoors", "Wash and dry", "Reach and get down", "Open car doors" };
            var v = Visits("HAQ2");
            var answers = new[] { "one", "two", "two", "one", "three", "two", "zero" };
            Ui.Run(() =>
            {
                var haq = Open<HAQ2Main>(v, 1, "Health Assessment", "haQ2Main1");
                for (int i = 0; i < answers.Length; i++)
                {
                    Press(Question<HAQ2Question>(haq, items[i]), "m_" + answers[i]);
                    // i == 4 is the fifth answer.
                    if (i == 4) Assert.Equal("Score : 0", Label(haq, "m_currScoreLbl")); // five categories are too few
                }
                Assert.Equal("Score : 1.5", Label(haq, "m_currScoreLbl")); // 11 / 7 = 1.571, down to 12 eighths
            });
            Assert.Equal(1.5, Encounter(v[1], "HAQ2"));
            Ui.Run(() => ChartHas(Open<HAQ2Main>(v, 2, "Health Assessment", "haQ2Main1"), "scoreChart1", 1.5));
        }

        /// <summary>
        /// Grades go straight into the muscle-group text boxes: neck flexors plus seven right-side
        /// groups, 8 + 9 + 7 + 6 + 5 + 10 + 4 + 3 = 52. Typing 11 afterwards raises a message and
        /// empties the box. The first visit's row keeps 52; today's visit charts it, shows 0.00 for
        /// itself and saves no row.
        /// </summary>
        [Fact]
        public void Mmt8AddsNeckFlexorsAndSevenRightSideGroupsAndRefusesGradesAbove10()
        {
            var v = Visits("MMT");
            long v1 = v[1];
            // Pairs of text box field name and grade, read two at a time below.
            var grades = new[] { "m_neckFlexorsAxial", "8", "m_shoulderAbductorsRight", "9", "m_elbowFlexorRight", "7", "m_hipAbductorsRight", "6",
                "m_hipExtensorsRight", "5", "m_kneeExtensorsRight", "10", "m_wristExtensorsRight", "4", "m_ankleDorsiFlexorsRight", "3" };
            Ui.Run(() =>
            {
                var mmt = Open<MMTMain>(v, 1, "MMT", "mmtMain1");
                var groups = Ui.Field<MMTMuscleGroups>(mmt, "mmtMuscleGroups1");
                for (int i = 0; i < grades.Length; i += 2) Ui.Field<KryptonTextBox>(groups, grades[i]).Text = grades[i + 1];
                Assert.Equal("MMT8 = 52", Label(Ui.Field<MMTHeaderWithChart>(mmt, "mmtHeaderWithChart1"), "m_mmt8Score"));
                // Cleared so that LastMessage can only be the refusal of the 11.
                lock (Ui.Messages) Ui.Messages.Clear();
                Ui.Field<KryptonTextBox>(groups, "m_kneeExtensorsRight").Text = "11";
                Assert.Equal("Score must be betwen 0-10", Ui.LastMessage);
                Assert.Equal("", Ui.Field<KryptonTextBox>(groups, "m_kneeExtensorsRight").Text);
            });
            using (var c = new eMedDBContext())
                Assert.Equal(52, c.DB.ScoreMMTs.Single(i => i.VisitId == v1).score_mmt8);
            Ui.Run(() =>
            {
                var header = Ui.Field<MMTHeaderWithChart>(Open<MMTMain>(v, 2, "MMT", "mmtMain1"), "mmtHeaderWithChart1");
                ChartHas(header, "scoreChart1", 52);
                // Today's visit has no grades of its own, so its header shows zero while the chart
                // holds the first visit's 52.
                Assert.Equal("MMT8 = 0.00", Label(header, "m_mmt8Score"));
            });
            // Opening a visit without entering grades must not create an MMT row for it.
            long v2 = v[2];
            using (var c = new eMedDBContext())
                Assert.False(c.DB.ScoreMMTs.Any(i => i.VisitId == v2));
        }

        /// <summary>
        /// Grades for head and trunk and an area band for each. A region's three grades are summed,
        /// then multiplied by the band's score and by that region's body-surface share. The total
        /// appears in the body-surface panel and the header, is saved (compared to 6 decimal
        /// places) and is charted from the header's second chart on today's visit.
        /// </summary>
        [Fact]
        public void PasiWeighsEachRegionsLesionsTimesAreaByBodySurface()
        {
            var v = Visits("PASI");
            long v1 = v[1];
            Ui.Run(() =>
            {
                var pasi = Open<PASIMain>(v, 1, "PASI", "pasiMain1");
                var plaque = Ui.Field<PlaqueCharacteristics>(pasi, "plaqueCharacteristics1");
                var grades = new[] { "m_erythemaHead", "2", "m_indurationHead", "1", "m_scalingHead", "1", "m_erythemaTrunk", "3", "m_indurationTrunk", "2", "m_scalingTrunk", "2" };
                for (int i = 0; i < grades.Length; i += 2) Ui.Field<KryptonTextBox>(plaque, grades[i]).Text = grades[i + 1];
                // m_area holds one combo box per region; the test sets only the head and trunk
                // boxes.
                var areas = Ui.Field<KryptonComboBox[]>(Ui.Field<PercentageAffected>(pasi, "percentageAffected1"), "m_area");
                areas[0].SelectedIndex = 2; // head 10-29 %
                areas[2].SelectedIndex = 3; // trunk 30-49 %
                // head (2+1+1) x 2 x 0.1 = 0.8, trunk (3+2+2) x 3 x 0.3 = 6.3
                Assert.Equal("PASI = D1 + D2 + D3 + D4 = 7.1", Label(Ui.Field<BodySurfaceArea>(pasi, "bodySurfaceArea1"), "m_pasiLB"));
                Assert.Equal("PASI Score = 7.1", Label(Ui.Field<PASIHeaderWithChart>(pasi, "pasiHeaderWithChart1"), "m_pasiScore"));
            });
            using (var c = new eMedDBContext())
                Assert.Equal(7.1, c.DB.ScorePASIs.Single(i => i.VisitId == v1).final_pasi_score, 6);
            Ui.Run(() => ChartHas(Ui.Field<PASIHeaderWithChart>(Open<PASIMain>(v, 2, "PASI", "pasiMain1"), "pasiHeaderWithChart1"), "scoreChart2", 7.1));
        }

        /// <summary>
        /// Joints are toggled on the tender and swollen hot-spot panels. CRP comes from the lab
        /// dated on the first visit, and global and pain come from the self-assessment. Both CRP
        /// rows link to the first visit, so the expected sum shows that the result is picked by
        /// date.
        /// </summary>
        [Fact]
        public void DapsaAddsJointCountsCrpAndThePatientsGlobalAndPain()
        {
            var v = Visits("DAPSA");
            long v1 = v[1];
            Labs(v, 24, "1.5");
            Labs(v, 24, "9", DateTime.Today); // after the first visit, so not its CRP
            using (var c = new eMedDBContext())
            {
                // Patient global 4 and pain 5 are the two patient-reported terms of the sum.
                c.DB.SelfAssmts.Add(new SelfAssmt { ConsultId = v[1], IsSelf = true, Global = 4, Pain = 5 });
                c.Commit();
            }
            Ui.Run(() =>
            {
                var dapsa = Open<DAPSAMain>(v, 1, "DAPSA", "dapsaMain1");
                foreach (var j in new[] { "m_right_knee", "m_left_knee", "m_left_wrist" })
                    Ui.Call(Ui.Field<HotSpot>(Ui.Field<DAPSATenderJoint>(dapsa, "dapsaTenderJoint1"), j), "Toggle");
                foreach (var j in new[] { "m_right_knee", "m_right_wrist" })
                    Ui.Call(Ui.Field<HotSpot>(Ui.Field<DAPSASwollenJoint>(dapsa, "dapsaSwollenJoint1"), j), "Toggle");
                var final = Ui.Field<DAPSAFinal>(dapsa, "dapsaFinal1");
                Assert.Equal(15.5m, decimal.Parse(Ui.Field<KryptonTextBox>(final, "m_dapsafinalscore").Text)); // 3 + 2 + 1.5 + 4 + 5
                Assert.Equal(System.Drawing.Color.Red, Ui.Field<KryptonLabel>(final, "m_moderate").StateCommon.ShortText.Color1); // 14 < 15.5 <= 28
            });
            using (var c = new eMedDBContext())
                Assert.Equal(15.5m, c.DB.ScoreDAPSAs.Single(i => i.VisitId == v1).final_dapsa_score);
            Ui.Run(() => ChartHas(Ui.Field<DAPSAHeaderWithChart>(Open<DAPSAMain>(v, 2, "DAPSA", "dapsaMain1"), "dapsaHeaderWithChart1"), "scoreChart2", 15.5));
        }

        /// <summary>
        /// Runs the shared ASDAS flow with a CRP of 10, then checks the saved row. Its CRP column
        /// holds the computed 3.1, while the four answers are stored as given.
        /// </summary>
        [Fact]
        public void AsdasCrpAddsTheRoundedTermsOfItsFourAnswersAndCrp()
        {
            // 0.12 x pain 5 = 0.6, 0.06 x stiffness 4 = 0.24 -> 0.2, 0.11 x activity 6 = 0.66 -> 0.7, 0.07 x swelling 3 = 0.21 -> 0.2,
            // 0.58 x ln(CRP 10 + 1) = 1.39 -> 1.4
            var v = AnswerAsdas<ASDASCRPMain, ASDASCRPQuestion>("ASDASCRP", "asdascrpMain1", 24, "10", "asdascrpHeaderWithChart1", "m_asdasCRPScore", "3.1");
            // Copied into a local so the query below captures a plain scalar.
            long v1 = v[1];
            using (var c = new eMedDBContext())
            {
                var s = c.DB.ScoreASDASCRPs.Single(i => i.VisitId == v1);
                Assert.Equal(3.1m, s.CRP);
                Assert.Equal(new[] { 5, 4, 6, 3 }, new[] { s.Pain, s.Stiffness, s.Spondylitis, s.Swelling });
            }
            Ui.Run(() => ChartHas(Ui.Field<ASDASCRPHeaderWithChart>(Open<ASDASCRPMain>(v, 2, "ASDASCRP", "asdascrpMain1"), "asdascrpHeaderWithChart1"), "scoreChart2", 3.1));
        }

        /// <summary>
        /// The same flow with an ESR of 16; only the saved ESR column is checked, and it holds the
        /// computed 2.9, not the lab value.
        /// </summary>
        [Fact]
        public void AsdasEsrAddsTheRoundedTermsOfItsFourAnswersAndEsr()
        {
            // 0.08 x pain 5 = 0.4, 0.07 x stiffness 4 = 0.28 -> 0.3, 0.11 x activity 6 = 0.66 -> 0.7, 0.09 x swelling 3 = 0.27 -> 0.3,
            // 0.29 x sqrt(ESR 16) = 1.16 -> 1.2
            var v = AnswerAsdas<ASDASESRMain, ASDASESRQuestion>("ASDASESR", "asdasesrMain1", 23, "16", "asdasesrHeaderWithChart1", "m_asdasESRScore", "2.9");
            long v1 = v[1];
            using (var c = new eMedDBContext())
                Assert.Equal(2.9m, c.DB.ScoreASDASESRs.Single(i => i.VisitId == v1).ESR);
            Ui.Run(() => ChartHas(Ui.Field<ASDASESRHeaderWithChart>(Open<ASDASESRMain>(v, 2, "ASDASESR", "asdasesrMain1"), "asdasesrHeaderWithChart1"), "scoreChart2", 2.9));
        }

        /// <summary>
        /// Each AnswerAsdas call creates its own patient and lab, so the three runs share no labs
        /// or saved scores. Only the lab term changes between them.
        /// </summary>
        [Fact]
        public void AsdasWeighsEsr8And37AndACrpAbove185()
        {
            // answers 0.4 + 0.3 + 0.7 + 0.3 with ESR 8 -> 0.8 and ESR 37 -> 1.7 (as 35); 0.6 + 0.2 + 0.7 + 0.2 with CRP 200 -> 3
            AnswerAsdas<ASDASESRMain, ASDASESRQuestion>("ASDASESR", "asdasesrMain1", 23, "8", "asdasesrHeaderWithChart1", "m_asdasESRScore", "2.5");
            AnswerAsdas<ASDASESRMain, ASDASESRQuestion>("ASDASESR", "asdasesrMain1", 23, "37", "asdasesrHeaderWithChart1", "m_asdasESRScore", "3.4");
            AnswerAsdas<ASDASCRPMain, ASDASCRPQuestion>("ASDASCRP", "asdascrpMain1", 24, "200", "asdascrpHeaderWithChart1", "m_asdasCRPScore", "4.7");
        }

        /// <summary>
        /// One container is used for patient a, then re-initialised for patient b. References taken
        /// during a's session (the DAPSA total box, the PASI plaque panel and the myositis control)
        /// are read again after Init, so the checks prove these same instances were reset.
        /// </summary>
        [Fact]
        public void TheNextPatientsDapsaAcrEularPasiAndMyositisStartFromZero()
        {
            var a = Visits("DAPSA", "DAS28", "PASI", "MYOSITIS");
            var b = Visits("DAPSA", "DAS28", "PASI", "MYOSITIS");
            long b1 = b[1];
            var plaque = new[] { "m_erythemaHead", "m_erythemaLowerLimbs", "m_erythemaTrunk", "m_erythemaUpperLimbs", "m_indurationHead", "m_indurationLowerLimbs",
                "m_indurationTrunk", "m_indurationUpperLimbs", "m_scalingHead", "m_scalingLowerLimbs", "m_scalingTrunk", "m_scalingUpperLimbs" };
            var header = new[] { "m_imacsNumberTB", "m_assessorTB", "m_assessNoTB" };
            // Only patient a gets joints, self-assessments and labs; b has none, so its ACR-EULAR
            // SDAI must fall back to the CRP-not-found text.
            JointsAndLabs(a, "1.5");
            Ui.Run(() =>
            {
                var cnt = Cnt(a, 1);
                Select(cnt, "ACR-EULAR");
                Assert.Equal("SDAI : 15.5", Ui.Field<DAS28>(cnt, "acrEularCtr1").IndexLabel.Text);
                Select(cnt, "DAPSA");
                var dapsa = Ui.Field<DAPSAMain>(cnt, "dapsaMain1");
                var tender = Ui.Field<DAPSATenderJoint>(dapsa, "dapsaTenderJoint1");
                foreach (var j in new[] { "m_right_knee", "m_left_knee" }) Ui.Call(Ui.Field<HotSpot>(tender, j), "Toggle");
                var final = Ui.Field<KryptonTextBox>(Ui.Field<DAPSAFinal>(dapsa, "dapsaFinal1"), "m_dapsafinalscore");
                Select(cnt, "PASI");
                var pasi = Ui.Field<PlaqueCharacteristics>(Ui.Field<PASIMain>(cnt, "pasiMain1"), "plaqueCharacteristics1");
                foreach (var box in plaque) Ui.Field<KryptonTextBox>(pasi, box).Text = "2";
                Select(cnt, "MYOSITIS");
                var m = Ui.Field<MyositisCnt>(cnt, "myositisCnt1");
                foreach (var box in header) Ui.Field<KryptonTextBox>(m, box).Text = "IM-7";
                // With all three header boxes filled, a's myositis save must pass without a
                // message.
                Ui.Click(m, "HandleSaveClick");
                Assert.Empty(Ui.Messages);
                cnt.PatientMaster = new App.PatientMaster { Id = b[0] + "" };
                cnt.ConsultFile = new App.ConsultFile { Id = b[1] + "" };
                cnt.Init();
                Select(cnt, "ACR-EULAR");
                Assert.Equal("SDAI : 0 (CRP not found)", Ui.Field<DAS28>(cnt, "acrEularCtr1").IndexLabel.Text);
                Select(cnt, "DAPSA");
                // b's DAPSA starts at 0, and one tender joint then gives exactly 1, so neither of
                // a's two knees carried over.
                Assert.Equal(0m, decimal.Parse(final.Text));
                Ui.Call(Ui.Field<HotSpot>(tender, "m_left_wrist"), "Toggle");
                Assert.Equal(1m, decimal.Parse(final.Text));
                Select(cnt, "PASI");
                Assert.All(plaque, box => Assert.Equal("0", Ui.Field<KryptonTextBox>(pasi, box).Text));
                // Showing the zeros after Init has not written a PASI row for b.
                Assert.False(Saved<ScorePASI>(b1));
                // This single edit is what saves b's PASI row; the database checks below expect 3
                // for trunk induration and 0 elsewhere.
                Ui.Field<KryptonTextBox>(pasi, "m_indurationTrunk").Text = "3";
                Select(cnt, "MYOSITIS");
                Assert.All(header, box => Assert.Equal("", Ui.Field<KryptonTextBox>(m, box).Text));
                Ui.Click(m, "HandleSaveClick");
                Assert.Equal("Please enter imacs number", Ui.LastMessage);
            });
            using (var c = new eMedDBContext())
            {
                // b's DAPSA row holds only the wrist toggled after Init.
                Assert.Equal(1m, c.DB.ScoreDAPSAs.Single(i => i.VisitId == b1).final_dapsa_score);
                var p = c.DB.ScorePASIs.Single(i => i.VisitId == b1);
                Assert.Equal(new[] { 0, 3, 0 }, new[] { p.erythema_trunk, p.induration_trunk, p.scaling_head });
                // The four regional lesion sums total 3, so none of a's grades of 2 reached b's
                // row.
                Assert.Equal(3, p.lesion_sum_score_head + p.lesion_sum_score_trunk + p.lesion_sum_score_lower_limb + p.lesion_sum_score_upper_limb);
                Assert.False(Saved<ScoreMyositis>(b1));
            }
        }

        // ---- shared steps ----

        static void AnswerBas<T>(string type, string field, double expected, params int[] answers) where T : Control
        {
            // Shared flow of BASDAI, BASFI and BASMI. Question n gets the m_check button for
            // answers[n - 1], and the overall label is compared as text built from expected. The
            // saved answer rows, read from ScoreBASDAIs whatever the type, must sum to the raw
            // answers. Today's visit then shows the same value as its previous score.
            var v = Visits(type);
            long v1 = v[1];
            Ui.Run(() =>
            {
                var ctl = Open<T>(v, 1, type, field);
                var qs = Ui.Field<List<BasQCtr>>(ctl, "_questionCtl");
                // Fails before any press if the control has more or fewer questions than answers
                // given.
                Assert.Equal(answers.Length, qs.Count);
                foreach (var q in qs) Press(q, "m_check" + answers[q.QuestionNo - 1]);
                Assert.Equal("Overall " + type + " Score : " + expected, Label(ctl, "m_scoreLabel"));
            });
            using (var c = new eMedDBContext())
                Assert.Equal(answers.Sum(), c.DB.ScoreBASDAIs.Where(i => i.EncounterId == v1).Sum(i => i.Score));
            Ui.Run(() => Assert.Equal(" Previous " + type + " Score : " + expected, Label(Open<T>(v, 2, type, field), "m_prevScore")));
        }

        static long[] AnswerAsdas<TMain, TQuestion>(string type, string field, long labTest, string lab, string header, string label, string expected)
            where TMain : Control where TQuestion : Control
        {
            // Creates a patient, stores one lab result on its first visit, answers the four
            // questions of the chosen ASDAS screen, and checks the header label; the visit ids are
            // returned for further checks.
            var v = Visits(type);
            Labs(v, labTest, lab);
            // Keywords looked for in each question's text, with the fixed answers that the
            // expected totals are based on.
            var answers = new Dictionary<string, int> { { "pain", 5 }, { "stiffness", 4 }, { "spondylitis", 6 }, { "swelling", 3 } };
            Ui.Run(() =>
            {
                var main = Open<TMain>(v, 1, type, field);
                var qs = Find<TQuestion>(main).ToList();
                Assert.Equal(4, qs.Count);
                foreach (var q in qs)
                {
                    // Questions are matched by a keyword in their lower-cased text rather than by
                    // order; Single fails if a text holds none of the keys or several.
                    var text = Ui.Field<KryptonLabel>(q, type == "ASDASCRP" ? "m_asdasCRPQuestion" : "m_asdasESRQuestion").Text.ToLower();
                    Press(q, "m_check" + answers.Single(a => text.Contains(a.Key)).Value);
                }
                // Contains rather than Equal, so only the score itself is pinned, not the label's
                // surrounding words.
                Assert.Contains(expected, Label(Ui.Field<Control>(main, header), label));
            });
            return v;
        }

        /// <summary>A patient with a visit 30 days ago and one today, each with the diagnoses linked to the score types.</summary>
        static long[] Visits(params string[] types)
        {
            // Diagnosis ids are resolved before this context opens, so Dx's first-call setup runs
            // with its own context and UI run.
            var dx = types.Select(Dx).ToList();
            using (var c = new eMedDBContext())
            {
                var db = c.DB;
                var p = new PatientMaster { p_firstName = Session.Unique("Score"), p_lastname = "Patient", p_sex = "F" };
                db.PatientMasters.Add(p);
                // Saved at once so p.Id holds the generated key that the visits reference.
                db.SaveChanges();
                var ids = new List<long> { p.Id };
                // The list starts with the patient id, so the returned array is patient, first
                // visit, today's visit, both visits at 10:00.
                foreach (var date in new[] { First.AddHours(10), DateTime.Today.AddHours(10) })
                {
                    // Consult_No is 1 for the first visit and 2 for the second, taken from the
                    // list size before the visit id is appended.
                    var visit = new ConsultFile { P_id = p.Id, Consult_No = ids.Count, Consult_Date = date, ConsultTypeMasterId = 1, LastAccessDate = DateTime.Now };
                    db.ConsultFiles.Add(visit);
                    db.SaveChanges();
                    ids.Add(visit.Id);
                    // One Diagnosis concept per requested type. The second visit's concepts are
                    // added after its SaveChanges, so they reach the database through the Commit
                    // below.
                    foreach (var d in dx) db.VisitConcepts.Add(new VisitConcept { Consult_id = visit.Id, Other_id = d, Other_type = "Diagnosis" });
                }
                c.Commit();
                return ids.ToArray();
            }
        }

        /// <summary>The diagnosis linked to a score type, made (with its ScoreMain row) and linked in the master form once per run.</summary>
        static long Dx(string type)
        {
            // Every call after the first is a dictionary lookup for any type and throws for a type
            // not in Types.
            if (_dx != null) return _dx[type];
            // Logs in before any data is written or any form is shown.
            Session.Login();
            var dx = new Dictionary<string, long>();
            using (var c = new eMedDBContext())
            {
                var db = c.DB;
                // A fresh three-level group chain holds the test diagnoses; each level is saved
                // before the next so its generated id can be referenced.
                var g = new DiagnosisGroup { Name = Session.Unique("Score group") };
                db.DiagnosisGroups.Add(g);
                db.SaveChanges();
                var sg = new DiagnosissubGr { Name = "Score sub group", DiagnosisGroupId = g.Id };
                db.DiagnosissubGrs.Add(sg);
                db.SaveChanges();
                var ssg = new DiagnosisSubsubGr { Name = "Score sub sub group", DiagnosisSubGroupId = sg.Id };
                db.DiagnosisSubsubGrs.Add(ssg);
                db.SaveChanges();
                foreach (var t in Types)
                {
                    // A ScoreMain row is added only for a type that has none, so runs against the
                    // same database reuse existing ones.
                    if (!db.ScoreMains.Any(i => i.ScoreType == t)) db.ScoreMains.Add(new ScoreMain { ScoreType = t });
                    var d = new Diagnosis { Name = Session.Unique("Score dx " + t + " "), SubSubGroupId = ssg.Id };
                    db.Diagnoses.Add(d);
                    // Saving inside the loop gives each diagnosis its id and also writes any
                    // ScoreMain added for this type.
                    db.SaveChanges();
                    dx[t] = d.Id;
                }
                c.Commit();
            }
            Ui.Run(() =>
            {
                // The links are made through the master form itself, one save per type, so the
                // tabs reflect what that form stores.
                var f = Ui.Show(new ScoreDiagnosisMasterForm());
                var score = Ui.Field<KryptonComboBox>(f, "m_scoreTypeCB");
                foreach (var t in Types)
                {
                    // Items are Option objects matched by Name; First throws if a type is absent
                    // from the form's list.
                    score.SelectedItem = score.Items.Cast<Option>().First(o => o.Name == t);
                    Ui.Field<SearchLookUpEdit>(f, "m_diagnosisDD").EditValue = dx[t];
                    Ui.Click(f, "HandleSaveClick");
                    // Any message from a save fails the setup at once.
                    Assert.Empty(Ui.Messages);
                }
                f.Close();
                f.Dispose();
            });
            // Assigned only after every link is saved; if anything throws earlier, _dx stays null
            // and the next call builds everything again.
            _dx = dx;
            return dx[type];
        }

        static ScoreMainCnt Cnt(long[] v, int visit)
        {
            // Ids are passed as strings in the app-side models. Init builds the tabs from the
            // visit, and Ui.Pump runs before the container is returned.
            var cnt = Ui.Show(new ScoreMainCnt
            {
                PatientMaster = new App.PatientMaster { Id = v[0] + "" },
                ConsultFile = new App.ConsultFile { Id = v[visit] + "" }
            });
            cnt.Init();
            Ui.Pump();
            return cnt;
        }

        static void Select(ScoreMainCnt cnt, string tab)
        {
            // The tab is chosen by its text, and First throws if no tab has it. The selection
            // handler is then invoked directly so the page's control opens for the current visit.
            var tabs = Ui.Field<TabControl>(cnt, "tabControl1");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == tab);
            Ui.Call(cnt, "HandleTabSelectionChanged", null, EventArgs.Empty);
            Ui.Pump();
        }

        /// <summary>Opens the visit's score screen as the consult screen does and picks a tab.</summary>
        static T Open<T>(long[] v, int visit, string tab, string field) where T : Control
        {
            // A new container on every call, so each Open starts from a fresh Init for that visit.
            var cnt = Cnt(v, visit);
            Select(cnt, tab);
            return Ui.Field<T>(cnt, field);
        }

        static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            // Depth-first and lazy: each matching child is yielded before its descendants, and
            // matches nested inside a match are yielded too.
            foreach (Control c in root.Controls)
            {
                if (c is T t) yield return t;
                foreach (var x in Find<T>(c)) yield return x;
            }
        }

        static T Question<T>(Control root, string item) where T : Control
        {
            // The ScoreSectionItem property is read by reflection, so any question type carrying
            // it works. Names match by prefix, and Single throws unless exactly one question
            // matches.
            return Find<T>(root).Single(q => ((ScoreSectionItem)q.GetType().GetProperty("ScoreSectionItem").GetValue(q)).Name.StartsWith(item));
        }

        /// <summary>A mouse click on a button of a control (check buttons toggle, then raise Click).</summary>
        static void Press(Control owner, string button)
        {
            Click(Ui.Field<Control>(owner, button));
        }

        static void Click(Control b)
        {
            // OnClick is protected on Control, so it is reached by reflection to raise Click; Pump
            // then runs before the next step reads any result.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
            Ui.Pump();
        }

        static void PressOption(Control slicc, string item, string points)
        {
            // Within one SLICC item, the check button whose text is the point value; Single throws
            // if none or several carry that text.
            Click(Find<KryptonCheckButton>(Question<SliccQuestion>(slicc, item)).Single(b => b.Text == points));
        }

        static string Label(Control owner, string label)
        {
            // Text of any control found by field name on its owner.
            return Ui.Field<Control>(owner, label).Text;
        }

        static void ChartHas(Control owner, string chart, double score)
        {
            // Reads the private _points list of the named ScoreChart. It passes if any point is
            // dated on First's day with a score within 1e-6 of the expected one.
            var points = Ui.Field<List<ChartView>>(Ui.Field<VellaRio.eMedApp.Controls.Consult.Score.ScoreChart>(owner, chart), "_points");
            Assert.Contains(points, p => p.VisitDate.Date == First && Math.Abs(p.Score - score) < 1e-6);
        }

        static double Encounter(long visit, string type)
        {
            // Single throws unless the visit has exactly one summary row for the type.
            using (var c = new eMedDBContext())
                return c.DB.ScoreSectionEncounters.Single(i => i.VisitId == visit && i.ScoreType == type).Score;
        }

        static bool Saved<T>(long visit) where T : class
        {
            // A property read by reflection cannot be part of a database query, so the whole table
            // is loaded and filtered in memory; T needs a long VisitId property.
            using (var c = new eMedDBContext())
                return c.DB.Set<T>().ToList().Any(i => (long)typeof(T).GetProperty("VisitId").GetValue(i) == visit);
        }

        static void Grade(SkinSclerosis s, string site, string side, string grade)
        {
            // Writes the grade into the Left or Right cell of the site's row, then invokes the
            // grid's text-changed handler with that cell's indexes, as typing would.
            var grid = Ui.Field<eMedGrid>(s, "eMedGrid1").DataGridView;
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => ((SclerosisView)r.DataBoundItem).Name == site);
            row.Cells[side].Value = grade;
            Ui.Call(s, "HandleonCellTextChanged", grid, new DataGridViewCellEventArgs(grid.Columns[side].Index, row.Index));
        }

        static void Muscle(MyositisCnt m, string group, string muscle, string column, string grade)
        {
            // The muscle group is picked by the group name in the tag of its tree node.
            var tree = Ui.Field<TreeView>(m, "treeView1");
            var node = tree.Nodes.Cast<TreeNode>().First(n => ((MyositisGroupScoreView)n.Tag).MuscleGroup.Name == group);
            // The node-click handler runs only when the group changes, so consecutive muscles of
            // one group are written into the grid already loaded for it.
            if (tree.SelectedNode != node)
            {
                tree.SelectedNode = node;
                Ui.Call(m, "HandleOnNodeClick", null, EventArgs.Empty);
            }
            var grid = Ui.Field<eMedGrid>(m, "eMedGrid1").DataGridView;
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Name"].Value.ToString() == muscle);
            row.Cells[column].Value = grade;
            // The column name doubles as the side or axial slot of the grade, and the handler
            // receives that cell's indexes.
            Ui.Call(m, "HandleonCellTextChanged", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index));
        }

        /// <summary>A clinic lab result of the patient on the day of the first visit.</summary>
        static void Labs(long[] v, long test, string result, DateTime? date = null)
        {
            // A result takes two rows: a clinic test header for the patient, always linked to the
            // first visit even when another date is given, and a result row holding the text under
            // the given test id.
            using (var c = new eMedDBContext())
            {
                // Dated at midnight, as the lab entry screen dates a test.
                var t = new PatientTestClinic { PatientId = v[0], TestType = 0, TestDate = date ?? First, ConsultId = v[1], CreateDate = DateTime.Now };
                c.DB.PatientTestClinics.Add(t);
                // Saved first so t.Id exists for the result row.
                c.DB.SaveChanges();
                c.DB.PatientTests.Add(new PatientTest { PatientTestClinicId = t.Id, TestMasterId = test, ResultText = result });
                c.Commit();
            }
        }

        /// <summary>First visit: tender L+R / L / R and swollen L / R on three joints, ESR 20, patient global 5, physician 3.</summary>
        static void JointsAndLabs(long[] v, string crp)
        {
            // Three paired joints are created fresh for each call, so patients never share joint
            // rows. Their flags total 4 tender and 2 swollen joints, the counts used by the DAS28,
            // SDAI, CDAI and next-patient checks.
            using (var c = new eMedDBContext())
            {
                var db = c.DB;
                var joints = Enumerable.Range(0, 3).Select(i => new ExamList { ExamTypeId = 1, Exam_Desc = Session.Unique("Joint"), Inpair = true, PRINTORD = 900 + i }).ToList();
                db.ExamLists.AddRange(joints);
                db.SaveChanges();
                db.SkeletalMains.Add(new SkeletalMain { ConsultId = v[1], JointId = joints[0].Id, Lpain = true, Rpain = true, Lswell = true });
                db.SkeletalMains.Add(new SkeletalMain { ConsultId = v[1], JointId = joints[1].Id, Lpain = true, Rswell = true });
                db.SkeletalMains.Add(new SkeletalMain { ConsultId = v[1], JointId = joints[2].Id, Rpain = true });
                // IsSelf tells the patient's assessment from the physician's; the ACR-EULAR sums
                // use the two globals.
                db.SelfAssmts.Add(new SelfAssmt { ConsultId = v[1], IsSelf = true, Global = 5 });
                db.SelfAssmts.Add(new SelfAssmt { ConsultId = v[1], IsSelf = false, Global = 3 });
                c.Commit();
            }
            // The ESR lab is always added and the CRP only when given, which decides whether the
            // SDAI finds a CRP.
            Labs(v, 23, "20");
            if (crp != null) Labs(v, 24, crp);
        }
    }
}
