/*
 * Drives the master-data forms end to end: each test opens a form, fills its controls by field
 * name, presses its handlers, and after every save, edit and delete checks how many stored rows
 * match a filter. Any parent rows a form needs are inserted first through Add, and the id it
 * returns goes into the expected filters. Forms with a plain grid go through GridCrud, given the
 * table, any extra filter, the controls to use and the text expected when a save is refused. Names
 * come from Session.Unique, with "b" appended for the renamed value, and every form is disposed
 * inside its test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Forms.Master;
using VellaRio.eMedAppData.Helpers;
using Xunit;
using static VellaRio.eMed.Tests.MasterTests;

namespace VellaRio.eMed.Tests
{
    /// <summary>Master menu, jobs 37-60, with the helpers of MasterTests.</summary>
    public class MasterTests2 : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each Fact, so the login and CacheOn run
        /// before every test, in that order, and Dispose runs after it.
        /// </summary>
        public MasterTests2() { Session.Login(); CacheOn(); }
        /// <summary>
        /// CacheOn is called here as well as in the constructor, so each test ends with the same
        /// call it began with.
        /// </summary>
        public void Dispose() { CacheOn(); }

        [Fact]
        public void SurgeryMasterNeedsASubSubGroup()
        {
            var group = Session.Unique("SSG");
            // The parent sub-sub group is stored with 0 for its sub group and its display order,
            // and its id is folded into the filter, so the surgeries that GridCrud expects must
            // point at this group.
            long id = Add("SurgerySubSubGroup", "Name,SurgerySubGroupId,DisplayOrder", group, 0, 0);
            Ui.Run(() =>
            {
                // The extra filter begins with " and " so it can follow another condition, and
                // fill picks the parent each time the form needs one before a save.
                using (var f = Ui.Show(new SurgeryMasterForm()))
                    GridCrud(f, "Surgery", " and SurgerySubSubGroupId=" + id, fill: () => Pick(f, "m_subSubGroupCB", group), refuse: "sub-sub group");
            });
        }

        [Fact]
        public void SurgerySubSubGroupMasterSavesAndEditsUnderItsSubGroup()
        {
            var sub = Session.Unique("SSub");
            long id = Add("SurgerySubGroup", "Name,SurgeryGroupId,DisplayOrder", sub, 0, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new SurgerySubSubGroupMaster()))
                {
                    var name = Session.Unique("SSG");
                    // The parent sub group is picked before anything is typed, and the code "S9"
                    // is part of the filter, so the code box must be saved as well.
                    Pick(f, "m_surgerySGCB", sub);
                    Set(f, "m_surgerySSGTB", name); Set(f, "m_codeTB", "S9"); Set(f, "m_displayOrderTB", "1");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "SurgerySubSubGroup", "Name=@p0 and SurgerySubGroupId=@p1 and Code='S9'", name, id);
                    // Picking the saved name in the search box should bring its parent back into
                    // m_surgerySGCB, which is checked through the combo's text.
                    Pick(f, "m_searchCB", name);
                    Assert.Equal(sub, Combo(f, "m_surgerySGCB").Text);
                    // After a search the save is expected to rename the row: the old name drops to
                    // zero rows and the new name has one row under the same parent id.
                    Set(f, "m_surgerySSGTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "SurgerySubSubGroup", "Name=@p0", name);
                    Saved(1, "SurgerySubSubGroup", "Name=@p0 and SurgerySubGroupId=@p1", name + "b", id);
                }
            });
        }

        [Fact]
        public void SurgerySubGroupMasterSavesUnderTheChosenGroupThenEditsAndDeletes()
        {
            var group = Session.Unique("SGrp");
            long id = Add("SurgeryGroup", "Name,DisplayOrder", group, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new SurgerySubGroupMasterForm()))
                {
                    var name = Session.Unique("SSub");
                    Pick(f, "m_surgeryGroup", group);
                    // Saving with only the group picked is expected to be refused, with a message
                    // that names the missing sub group name, before any row is written.
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("SurgerySubGroup name", Ui.LastMessage);
                    Set(f, "m_surgerySGTB", name); Set(f, "m_codeTB", "S1");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "SurgerySubGroup", "Name=@p0 and SurgeryGroupId=@p1", name, id);
                    Pick(f, "m_searchCB", name);
                    // The code comes back into m_codeTB when the row is found by search, which
                    // shows that the search loads every field.
                    Assert.Equal("S1", Get(f, "m_codeTB"));
                    Set(f, "m_surgerySGTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "SurgerySubGroup", "Name=@p0", name);
                    // The code was not typed again for the rename, yet "S1" must still be stored,
                    // so an update keeps the loaded values.
                    Saved(1, "SurgerySubGroup", "Name=@p0 and SurgeryGroupId=@p1 and Code='S1'", name + "b", id);
                    Pick(f, "m_searchCB", name + "b");
                    // The delete handler works on the row picked last in the search box, so the
                    // renamed entry is picked first.
                    Ui.Click(f, "HandleDeleteSubGroup");
                    Saved(0, "SurgerySubGroup", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void SurgeryGroupMasterSavesEditsAndDeletesAGroup()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new SurgeryGroupMasterForm()))
                    GridCrud(f, "SurgeryGroup", " and DisplayOrder=3", refuse: "surgery group", fill: () => Set(f, "m_displayOrderTB", "3"));
            });
        }

        [Fact]
        public void AilmentsMasterRefusesADuplicateAndManagesDiseasesOfAType()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new DiseaseTypeMaster()))
                {
                    var name = Session.Unique("Ail");
                    Set(f, "m_diseaseTypeTB", name);
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "Diseasetype", "Name=@p0", name);
                    // Saving the same name a second time must be refused as a duplicate, and the
                    // count stays at one row.
                    Set(f, "m_diseaseTypeTB", name);
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("already been added", Ui.LastMessage);
                    Saved(1, "Diseasetype", "Name=@p0", name);
                    // With a grid row selected, the next save is expected to update that type, not
                    // insert a new one.
                    Row(f, "Name", name);
                    Set(f, "m_diseaseTypeTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "Diseasetype", "Name=@p0", name);
                    Saved(1, "Diseasetype", "Name=@p0", name + "b");
                    // The renamed type's id is read back so that the disease saved from the dialog
                    // can be checked against it.
                    long type = Id("Diseasetype", "Name=@p0", name + "b");
                    var disease = Session.Unique("Dis");
                    Row(f, "Name", name + "b");
                    // The first action opens the disease dialog from the selected type, and the
                    // second drives that dialog. The dialog never picks a type, so the
                    // DiseaseTypeId it stores must come from the main form.
                    Modal<DiseaseMasterForm>(() => Ui.Click(f, "HandleManageDisease"), d =>
                    {
                        Set(d, "m_diseaseNameTB", disease);
                        Ui.Click(d, "HandleSaveClick");
                        Saved(1, "Disease", "Name=@p0 and DiseaseTypeId=@p1", disease, type);
                        Pick(d, "m_diseaseCB", disease);
                        Ui.Click(d, "HandleDeleteClick");
                        Saved(0, "Disease", "Name=@p0", disease);
                    });
                    // Delete acts on the selected grid row, so the type is selected again once the
                    // dialog has closed.
                    Row(f, "Name", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Diseasetype", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void ExaminationMasterSavesATypeAndManagesItsExamList()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new ExaminationTypeMasterForm()))
                {
                    var name = Session.Unique("Exam");
                    // An empty save must be refused, with a message that names the exam type name.
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("Exam Type name", Ui.LastMessage);
                    // Ticking m_isPain and filling its caption must be stored as IsPain=1 and
                    // CapPain='Pain'.
                    Set(f, "m_examinationTypeTB", name); Check(f, "m_isPain"); Set(f, "m_captionPain", "Pain");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "ExamType", "Name=@p0 and IsPain=1 and CapPain='Pain'", name);
                    Pick(f, "m_searchCB", name);
                    // Finding the type again must tick the checkbox again, and the rename below
                    // must leave IsPain at 1.
                    Assert.True(Ui.Field<CheckBox>(f, "m_isPain").Checked);
                    Set(f, "m_examinationTypeTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "ExamType", "Name=@p0", name);
                    Saved(1, "ExamType", "Name=@p0 and IsPain=1", name + "b");
                    long type = Id("ExamType", "Name=@p0", name + "b");
                    var exam = Session.Unique("Ex");
                    Pick(f, "m_searchCB", name + "b");
                    // The exam list dialog stores ExamTypeId from the type picked in the search
                    // box, and it is checked with the id read back above.
                    Modal<ExaminationMasterForm>(() => Ui.Click(f, "HandleManageExamList"), d =>
                    {
                        Set(d, "m_examinationNameTB", exam);
                        Ui.Click(d, "HandleSaveClick");
                        Saved(1, "ExamList", "Exam_Desc=@p0 and ExamTypeId=@p1", exam, type);
                        Pick(d, "m_searchCB", exam);
                        Ui.Click(d, "HandleDeleteClick");
                        Saved(0, "ExamList", "Exam_Desc=@p0", exam);
                    });
                    Pick(f, "m_searchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "ExamType", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void MainScoreMasterRefusesADuplicateScoreType()
        {
            var taken = Session.Unique("Score");
            // The duplicate is written straight to the table before the form opens, so the form
            // must find it from stored data, not from what it saved itself.
            Add("ScoreMain", "ScoreType", taken);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new MainScoreMasterForm()))
                {
                    Set(f, "m_scoreTypeTB", taken);
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("already been added", Ui.LastMessage);
                    Saved(1, "ScoreMain", "ScoreType=@p0", taken);
                    // The box is cleared so that GridCrud starts empty. col and box name the
                    // stored column and the text box it uses, and its refusal is expected to
                    // mention the score type.
                    Set(f, "m_scoreTypeTB", "");
                    GridCrud(f, "ScoreMain", col: "ScoreType", box: "m_scoreTypeTB", refuse: "score type");
                }
            });
        }

        [Fact]
        public void ScoreDiagnosisMasterLinksAScoreToADiagnosis()
        {
            var score = Session.Unique("Score");
            var other = Session.Unique("Score2");
            var dx = Session.Unique("Dx");
            // Two score types are stored so the link can be moved from one to the other later.
            long sid = Add("ScoreMain", "ScoreType", score), sid2 = Add("ScoreMain", "ScoreType", other);
            // The diagnosis chain is built from group down to diagnosis, each insert taking the
            // previous id. Only did is used by the form.
            long g = Add("DiagnosisGroup", "Name,DisplayOrder", Session.Unique("G"), 0);
            long sg = Add("DiagnosissubGr", "Name,DiagnosisGroupId,DisplayOrder", Session.Unique("SG"), g, 0);
            long ssg = Add("DiagnosisSubsubGr", "Name,DiagnosisSubGroupId,DisplayOrder", Session.Unique("SSG"), sg, 0);
            long did = Add("Diagnosis", "Name,SubSubGroupId,DisplayOrder", dx, ssg, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new ScoreDiagnosisMasterForm()))
                {
                    // A score type alone must be refused with a message asking for a diagnosis,
                    // and no link may be stored.
                    Pick(f, "m_scoreTypeCB", score);
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("select diagnosis", Ui.LastMessage);
                    Saved(0, "ScoreDiagnosis", "ScoreId=@p0", sid);
                    // The lookup's EditValue is set straight to the diagnosis id, in place of a
                    // search in the lookup popup.
                    Ui.Field<SearchLookUpEdit>(f, "m_diagnosisDD").EditValue = did;
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "ScoreDiagnosis", "ScoreId=@p0 and DiagnosisId=@p1", sid, did);
                    // Selecting the link's row by its diagnosis text must load its score type back
                    // into the combo.
                    Row(f, "Diagnosis", dx);
                    Assert.Equal(score, Combo(f, "m_scoreTypeCB").Text);
                    // With the row selected, saving under another score type moves the link: sid
                    // has no rows left and sid2 has one for the same diagnosis.
                    Pick(f, "m_scoreTypeCB", other);
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "ScoreDiagnosis", "ScoreId=@p0", sid);
                    Saved(1, "ScoreDiagnosis", "ScoreId=@p0 and DiagnosisId=@p1", sid2, did);
                    Row(f, "Diagnosis", dx);
                    Ui.Click(f, "HandleDeleteClick");
                    // The delete is checked by DiagnosisId alone, so no link for this diagnosis
                    // may remain under either score type.
                    Saved(0, "ScoreDiagnosis", "DiagnosisId=@p0", did);
                }
            });
        }

        [Fact]
        public void RecommendationGroupMasterSavesEditsAndDeletesAGroup()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new RecommendationGroupMasterForm()))
                    GridCrud(f, "RecommendGrp", col: "Description", refuse: "recommendation group");
            });
        }

        [Fact]
        public void RecommendationMasterSavesInItsGroupThenEditsAndDeletes()
        {
            var group = Session.Unique("RG");
            long id = Add("RecommendGrp", "Description", group);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new RecommendationMasterForm()))
                {
                    var name = Session.Unique("Rec");
                    // The group is picked before the other fields are filled, and after a search
                    // it must show in m_recoGroupCB again.
                    Pick(f, "m_recoGroupCB", group);
                    Set(f, "m_descriptionTB", name); Set(f, "m_codeTB", "R1"); Set(f, "m_displayOrderTB", "1");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "Recommendations", "Description=@p0 and RecommendationGroupId=@p1", name, id);
                    Pick(f, "m_searchCB", name);
                    Assert.Equal(group, Combo(f, "m_recoGroupCB").Text);
                    Set(f, "m_descriptionTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "Recommendations", "Description=@p0", name);
                    // The code "R1" was only typed before the first save, so the rename must keep
                    // it along with the group id.
                    Saved(1, "Recommendations", "Description=@p0 and RecommendationGroupId=@p1 and Code='R1'", name + "b", id);
                    Pick(f, "m_searchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Recommendations", "Description=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void ReligionMasterSavesEditsAndDeletesAReligion()
        {
            // Only the table and the refusal text are given, so GridCrud runs with its own
            // defaults for the column and the controls.
            Ui.Run(() => { using (var f = Ui.Show(new ReligionMasterForm())) GridCrud(f, "ReligionMaster", refuse: "religion"); });
        }

        [Fact]
        public void RelationMasterSavesEditsAndDeletesARelation()
        {
            Ui.Run(() => { using (var f = Ui.Show(new RelationMasterForm())) GridCrud(f, "RelationMaster", refuse: "relation"); });
        }

        [Fact]
        public void EducationMasterSavesEditsAndDeletesAnEducation()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new EducationMasterForm()))
                {
                    var name = Session.Unique("Edu");
                    Ui.Click(f, "HandleSaveClick");
                    // An empty save must be refused with a message that mentions Education.
                    Assert.Contains("Education", Ui.LastMessage);
                    // The education name goes into the box named m_religionTB. The same box is
                    // read back after the search and used for the rename.
                    Set(f, "m_religionTB", name);
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "Education", "Name=@p0", name);
                    Pick(f, "m_searchCB", name);
                    Assert.Equal(name, Get(f, "m_religionTB"));
                    Set(f, "m_religionTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "Education", "Name=@p0", name);
                    Saved(1, "Education", "Name=@p0", name + "b");
                    Pick(f, "m_searchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Education", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void OccupationMasterSavesEditsAndDeletesAnOccupation()
        {
            Ui.Run(() => { using (var f = Ui.Show(new OccupationMasterForm())) GridCrud(f, "Occupation", refuse: "occupation"); });
        }

        [Fact]
        public void ExerciseMasterSavesEditsAndDeletesAnExercise()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new ExerciseMasterForm()))
                {
                    GridCrud(f, "Exercise", refuse: "exercise");
                }
            });
        }

        [Fact]
        public void ExerciseFrequencyMasterSavesEditsAndDeletesAFrequency()
        {
            // Frequencies are stored in the Exercisetype table, and that table is what GridCrud
            // checks.
            Ui.Run(() => { using (var f = Ui.Show(new ExerciseFrequencyMasterForm())) GridCrud(f, "Exercisetype", refuse: "exercise frequency"); });
        }

        [Fact]
        public void TitleMasterSavesWithGenderAndRefusesATakenTitleOnUpdate()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new TitleMasterForm()))
                {
                    var name = Session.Unique("T");
                    Ui.Click(f, "HandleSaveClick");
                    // A save with no title must be refused with a message asking for a title.
                    Assert.Contains("enter a title", Ui.LastMessage);
                    // Choosing Female must be stored as Gender 'F', and selecting the row must
                    // show Female in the combo again.
                    Set(f, "m_titleCodeTB", name); Pick(f, "m_sexCB", "Female");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "Titlemaster", "title=@p0 and Gender='F'", name);
                    Row(f, "title", name);
                    Assert.Equal("Female", Combo(f, "m_sexCB").Text);
                    // An update to a title that is already stored must be refused. This needs a
                    // stored row whose title is "Mr." other than the one being edited.
                    Set(f, "m_titleCodeTB", "Mr.");
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("already exists", Ui.LastMessage);
                    // After the refusal the row is still selected, so the valid rename updates it
                    // and keeps the gender.
                    Set(f, "m_titleCodeTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "Titlemaster", "title=@p0", name);
                    Saved(1, "Titlemaster", "title=@p0 and Gender='F'", name + "b");
                    Row(f, "title", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Titlemaster", "title=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void CityMasterSavesACityInTheChosenStateThenEditsAndDeletes()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new CityMasterForm()))
                {
                    // A city is typed before a state is picked, to show that picking a state
                    // leaves the city box as it was.
                    Set(f, "m_cityTB", "Mysuru");
                    Pick(f, "m_stateCB", "Karnataka");
                    Assert.Equal("Mysuru", Get(f, "m_cityTB"));
                    // The box is emptied again so that GridCrud starts clean. box and gridCol name
                    // the text box and the grid column it works through.
                    Set(f, "m_cityTB", "");
                    GridCrud(f, "CityMaster", " and StateId=2", box: "m_cityTB", gridCol: "City", refuse: "City name");
                }
            });
        }

        [Fact]
        public void StateMasterNeedsACountry()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new StateMasterForm()))
                    GridCrud(f, "State", " and Country_Code=2", fill: () => Pick(f, "m_countryCB", "United States"), refuse: "country");
            });
        }

        [Fact]
        public void CountryMasterSavesEditsAndDeletesACountry()
        {
            Ui.Run(() => { using (var f = Ui.Show(new CountryMasterForm())) GridCrud(f, "Country", box: "m_countryNameTB", refuse: "country"); });
        }

        [Fact]
        public void LocalityMasterNeedsACity()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new LocalityMasterForm()))
                    GridCrud(f, "LocalityMaster", " and CityId=3 and ZIP='560034'", "Locality", "m_localityTB", refuse: "city",
                        fill: () => { Pick(f, "m_cityCB", "Bengaluru"); Set(f, "m_zipTB", "560034"); });
            });
        }

        [Fact]
        public void AppointmentTypeMasterNeedsANumericDuration()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new AppointmentTypeMaster()))
                {
                    var name = Session.Unique("Apt");
                    // A duration of "abc" must be refused with a message about the duration, and
                    // no row with that description may be written.
                    Set(f, "m_desciptionTB", name); Set(f, "m_durationTB", "abc"); Set(f, "m_feeTB", "500"); Set(f, "m_serviceTaxTB", "0");
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("duration", Ui.LastMessage);
                    Saved(0, "APPOINTTYPEMAST", "APPOINT_TYPE_DESC=@p0", name);
                    // Once the duration is numeric, the row stores DURATION_IN_MIN=20 and FEES=500
                    // from the fee typed earlier.
                    Set(f, "m_durationTB", "20");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "APPOINTTYPEMAST", "APPOINT_TYPE_DESC=@p0 and DURATION_IN_MIN=20 and FEES=500", name);
                    Row(f, "APPOINT_TYPE_DESC", name);
                    // Selecting the row must load the duration back as the text "20".
                    Assert.Equal("20", Get(f, "m_durationTB"));
                    Set(f, "m_desciptionTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "APPOINTTYPEMAST", "APPOINT_TYPE_DESC=@p0", name);
                    Saved(1, "APPOINTTYPEMAST", "APPOINT_TYPE_DESC=@p0 and DURATION_IN_MIN=20", name + "b");
                    Row(f, "APPOINT_TYPE_DESC", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "APPOINTTYPEMAST", "APPOINT_TYPE_DESC=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void HolidayMasterAddsAndEditsThroughItsDialogAndDeletes()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new HolidayMasterForm()))
                {
                    var name = Session.Unique("Hol");
                    // Picking the facility on the main form is not enough: the dialog's first save
                    // must be refused until its own facility combo is set.
                    Pick(f, "m_FacilityCB", "Main Clinic");
                    Modal<AddHolidayMasterForm>(() => Ui.Click(f, "HandleAddClick"), d =>
                    {
                        Set(d, "m_descTB", name);
                        Ui.Click(d, "HandleSaveClick");
                        Assert.Contains("select a facility", Ui.LastMessage);
                        Saved(0, "Holidaymaster", "HOLIDAY_DESC=@p0", name);
                        Pick(d, "m_facilityCB", "Main Clinic");
                        Ui.Click(d, "HandleSaveClick");
                    });
                    // The holiday is checked only after the dialog has closed, with the facility
                    // taken from the dialog's pick.
                    Saved(1, "Holidaymaster", "HOLIDAY_DESC=@p0 and FacilityId=1", name);
                    Row(f, "Description", name);
                    // The edit dialog opens with the selected row's description already in
                    // m_descTB, and its save renames that row without adding one.
                    Modal<AddHolidayMasterForm>(() => Ui.Click(f, "HandleEditClick"), d =>
                    {
                        Assert.Equal(name, Get(d, "m_descTB"));
                        Set(d, "m_descTB", name + "b");
                        Ui.Click(d, "HandleSaveClick");
                    });
                    Saved(0, "Holidaymaster", "HOLIDAY_DESC=@p0", name);
                    Saved(1, "Holidaymaster", "HOLIDAY_DESC=@p0 and FacilityId=1", name + "b");
                    Row(f, "Description", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Holidaymaster", "HOLIDAY_DESC=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void CommentsMasterAddsThroughItsDialogEditsInTheGridAndDeletes()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new CommentsMasterFrm()))
                {
                    var text = Session.Unique("Cmt");
                    // The comment type is picked on the main form, and the dialog only types the
                    // text, yet comment_type 'Disease' must be stored with it.
                    Pick(f, "m_commentType", "Disease");
                    Modal<AddCommentsFrm>(() => Ui.Click(f, "HandleAddClick"), d => { Set(d, "m_commentTB", text); Ui.Click(d, "HandleSaveClick"); });
                    Saved(1, "Comment", "comment=@p0 and comment_type='Disease'", text);
                    Row(f, "comment1", text);
                    // The in-grid edit writes the cell value and then raises the grid's cell
                    // end-edit event by hand, and the change must reach the table without any
                    // dialog.
                    var g = Ui.Field<eMedGrid>(f, "eMedGrid1").DataGridView;
                    var cell = g.CurrentRow.Cells["comment1"];
                    cell.Value = text + "b";
                    Ui.Call(g, "OnCellEndEdit", new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
                    Saved(1, "Comment", "comment=@p0", text + "b");
                    // Delete works on the grid's current row, which is still the edited comment,
                    // so the renamed text must be gone afterwards.
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Comment", "comment=@p0", text + "b");
                }
            });
        }
    }
}
