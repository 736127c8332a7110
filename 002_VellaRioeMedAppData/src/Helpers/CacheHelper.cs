/*
 * Keeps process-wide copies of reference and lookup data in static fields, so other code can read
 * them without going back to the database. LoadData starts one thread that runs loadInBack. That
 * method fills the data in three stages: LoadTestGroups runs raw SQL into DataTables, LoadComments
 * reads entity sets and swaps practitioner speciality ids for speciality names, and then a
 * DomainAPIBase fetches and sorts each remaining list. There is no locking and no completion
 * signal, so a reader can see null fields or a mix of old and new lists while the thread runs. Any
 * exception ends the sequence at that point, and the fields not yet assigned keep their earlier
 * values, which are null on a first load.
 */
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Model;
using VellaRio.eMedDB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    /// <summary>
    /// All members are static, so each field is one shared snapshot for the whole process rather
    /// than per instance.
    /// </summary>
    public class CacheHelper
    {
        /// <summary>
        /// Only LoadData reads this flag. When it is false, LoadData returns at once and every
        /// cache field keeps whatever it already held, which is null in a fresh process.
        /// </summary>
        public static bool CacheEnabled = true;

        /// <summary>
        /// loadInBack fills the lists from here down to lymphadenopathyMaster. Each one gets a new
        /// list from ToList rather than being changed in place, so a caller holding an earlier
        /// reference keeps the older snapshot.
        /// </summary>
        public static List<Titlemaster> titleMaster;
        public static List<Suffix> suffixMaster;
        public static List<FacilityMaster> facilityMaster;
        public static List<ConsultTypeMaster> consultTypeMaster;
        public static List<APPOINTTYPEMAST> appointmentType;
        public static List<AptStatusMaster> aptStatusMaster;
        public static List<Speciality> speciality;
        public static List<GynFlowMaster>gynFlowMaster;
        public static List<GyncCycleLengthMaster> gynCycleLength;
        public static List<GyncRegularityMaster> gynRegularityMaster;
        public static List<GyncAmountMaster> gynAmountMaster;
        public static List<GyncDysmenorrheaMaster> gynDysmenorrheaMaster;
        public static List<GyncAmenorrheaMaster> gyncAmenorrheaMaster;
        public static List<Community> community;
        public static List<Country> country;
        public static List<DiagnosissubGr> diagnosissubGr;
        public static List<DiagnosisSubsubGr> diagnosisSubsubGr;
        public static List<DiagnosisGroup> diagnosisGroup;
        public static List<Diagnosis> diagnosis;
        public static List<Education> education;
        public static List<Occupation> occupation;
        public static List<Exercisetype> exercisetype;
        public static List<Exercise> exercise;
        public static List<Diet> diet;
        public static List<Smoking> smoking;
        public static List<Alcohol> alcohol;
        public static List<Tobacco> tobacco;
        public static List<BloodGroup> bloodGroup;
        public static List<ReligionMaster> religionMaster;
        public static List<AgeMaster> ageMaster;
        public static List<LabTestGroupMaster> labTestGroupMaster;
        public static List<SCOREMAIN> scoreMain;
        public static List<LabTestMaster> labTestMaster;
        public static List<Recommendations> recommendations;
        public static List<Drug> drug;
        public static List<RecommendGrp> recommendGrp;
        public static List<RelationMaster> relationMaster;
        public static List<MaritalStatus> maritalStatus;
        public static List<Disease> disease;
        public static List<Clinicalsign> clinicalSign;
        public static List<LocalityMaster> localityMaster;
        public static List<SurgerySubGroup> surgerySubGroup;
        public static List<InsuranceCompanyMaster> insuranceCompanyMaster;
        public static List<TPAMaster> tpaMaster;
        public static List<Holidaymaster> holidayMaster;
        public static List<CompanyMaster> companyMaster;
        public static List<ExamList> examList;
        public static List<Treatment> treatment;
        public static List<TreatmentGroup> treatmentGroup;
        public static List<ExamType> examType;
        public static List<FormulationMaster> formulationMaster;
        public static List<GenericMaster> genericMaster;
        public static List<DrugGroup> drugGroup;
        public static List<Routemaster> routeMaster;
        public static List<SurgeryGroup> surgeryGroup;
        public static List<SurgerySubSubGroup> surgerySubSubGroup;
        public static List<Surgery> surgery;
        public static List<Symptom> symptom;
        public static List<SymptomGroup> symptomGroup;
        public static List<BankMaster> bankMaster;
        public static List<Diseasetype> diseasetype;
        public static List<ClinicalSignGr> clinicalSignGr;
        public static List<ClinicalSignMainGr> clinicalSignMainGr;
        public static List<CityMaster> cityMaster;
        public static List<State> state;
        public static List<Imaging> imaging;
        public static List<ImagingGroup> imagingGroup;
        public static List<MedicalPractioner> medicalPractioner;
        public static List<HeightUnitMaster> heightUnitMaster;
        public static List<BodyTempratureMaster> bodyTempratureMaster;
        public static List<PallorMaster> pallorMaster;
        public static List<IcterusMaster> icterusMaster;
        public static List<EdemaMaster> edemaMaster;
        public static List<ClubbingMaster> clubbingMaster;
        public static List<CyanosisMaster> cyanosisMaster;
        public static List<LymphadenopathyMaster> lymphadenopathyMaster;
        /// <summary>
        /// The fields from here down use the types in VellaRio.eMedDB.Model and are filled by
        /// LoadComments through the entity context. They are separate from the same-named app-level
        /// lists above: _insComp and insuranceCompanyMaster, for example, come from different data
        /// paths.
        /// </summary>
        public static List<VellaRio.eMedDB.Model.Comment> _comments;

        public static List<VellaRio.eMedDB.Model.InsuranceCompanyMaster> _insComp;
        public static List<VellaRio.eMedDB.Model.TPAMaster> _tpaMaster;
        public static List<VellaRio.eMedDB.Model.Speciality> _speciality;
        /// <summary>
        /// It holds every GenericMaster entity, unsorted, in whatever order the entity set returns
        /// them.
        /// </summary>
        public static List<VellaRio.eMedDB.Model.GenericMaster> _drugComments;
        /// <summary>
        /// These are projections of MedicalPractioners, sorted by first name. After LoadComments,
        /// Speciality holds the speciality name wherever the stored value parsed as an id that
        /// matched a loaded speciality.
        /// </summary>
        public static List<PractitionerView> _practioner;
        /// <summary>
        /// The three tables each hold Id and Name columns in DisplayOrder. _labGroup comes from
        /// LabTestGroupMaster, _imgGroup from imaginggroup rows with I_O='I', and _otherGroup from
        /// rows with I_O='O'.
        /// </summary>
        public static DataTable _labGroup;
        public static DataTable _imgGroup;
        public static DataTable _otherGroup;

        

        /// <summary>
        /// Runs the three group queries on one DBContext and commits after all of them succeed. If
        /// any query fails, it rolls back and rethrows, so loadInBack stops before LoadComments.
        /// </summary>
        static void LoadTestGroups()
        {
            DBContext context=null;
            try
            {
                context = new DBContext();
                // Ordering in SQL means a consumer can bind the table rows directly in display
                // order without sorting them again.
                string str = "select Id, Name From LabTestGroupMaster order by DisplayOrder";
                _labGroup = context.ExecuteQuery(str);
                // One imaginggroup table feeds two caches, split by the I_O flag. A row with any
                // other I_O value lands in neither table.
                str = "select id,Name from imaginggroup WHERE I_O='O' order by DisplayOrder ";
                _otherGroup = context.ExecuteQuery(str);
                str = "select id,Name from imaginggroup WHERE I_O='I' order by DisplayOrder ";
                _imgGroup=  context.ExecuteQuery(str);
                context.Commit();
            }
            catch(Exception ex)
            {
                // context is still null if the DBContext constructor threw, so without this check
                // Rollback would raise a NullReferenceException instead of the original error.
                if (context != null)
                    context.Rollback();
                // The exception reaches the catch-all lambda in LoadData and is swallowed there.
                // Every cache field except those already assigned keeps its previous value.
                throw ex;
            }
        }
        /// <summary>
        /// Loads the entity-model caches and then resolves practitioner specialities. It must read
        /// _speciality before that loop, because the lookup below searches that list.
        /// </summary>
        static void LoadComments()
        {
            // Every query ends in ToList, so the results are materialised before the using block
            // disposes the context, and the lists stay usable afterwards.
            using (eMedDBContext dbContext = new eMedDBContext())
            {
                VellaRio.eMedDB.Model.eMedEntities DB = dbContext.DB;
                _comments = DB.Comments.ToList();
                _insComp = DB.InsuranceCompanyMasters.OrderBy(i => i.Name).ToList();
                _tpaMaster=DB.TPAMasters.OrderBy(i => i.NAME).ToList();
                _speciality = DB.Specialities.ToList();
                _drugComments = DB.GenericMasters.ToList();
                // The projection and the sort by FirstName run as one query. The Speciality string
                // taken here is the raw stored value, which the loop below may replace.
                _practioner = DB.MedicalPractioners.Select(x => new PractitionerView() { FirstName = x.FirstName, MiddleName = x.Middlename, LastName = x.Lastname, Establishment = x.ESTABLISHMENT, Id = x.Id, Speciality=x.Speciality }).OrderBy(i=>i.FirstName).ToList();
                // Example: a Speciality value of "12" parses to 12; if _speciality has an entry
                // with Id 12, its Name replaces "12". A value like "Cardiology" makes long.Parse
                // throw, the empty catch swallows it, and the text is left unchanged. A numeric id
                // with no match is also left unchanged, and a blank value is skipped.
                foreach (var pr in _practioner)
                {
                    if (!string.IsNullOrWhiteSpace(pr.Speciality))
                    {
                        try
                        {
                            var sid = long.Parse(pr.Speciality);
                            // This is a linear search of _speciality for each practitioner, so the
                            // work grows with practitioners multiplied by specialities.
                            var sp=_speciality.Where(i => i.Id == sid).FirstOrDefault();
                            if (sp != null)
                            {
                                pr.Speciality = sp.Name;
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }
        /// <summary>
        /// The order is fixed: the test groups first, then the entity caches, then the domain
        /// lists. An exception at any step leaves every later field unassigned for this run.
        /// </summary>
        static void loadInBack()
        {
           
            LoadTestGroups();
            LoadComments();
            // DomainAPIBase is disposed when the block ends, after every list has been
            // materialised with ToList.
            using (DomainAPIBase domainAPI = new DomainAPIBase())
            {
                // Each line follows the same pattern. GetAll is given an empty instance of the
                // wanted type, its results are cast back with "as" (which yields null for an
                // element of another type), and the list is sorted by a field chosen per type
                // before ToList.
                titleMaster = domainAPI.GetAll(new Titlemaster()).Select(e => e as Titlemaster).Select(x => x).OrderBy(x => x.title).ToList();
                suffixMaster = domainAPI.GetAll(new Suffix()).Select(e => e as Suffix).Select(x => x).OrderBy(x => x.Name).ToList();
                facilityMaster = domainAPI.GetAll(new FacilityMaster()).Select(e => e as FacilityMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                consultTypeMaster = domainAPI.GetAll(new ConsultTypeMaster()).Select(e => e as ConsultTypeMaster).Select(x => x).OrderBy(x => x.Sequence).ToList();
                appointmentType = domainAPI.GetAll(new APPOINTTYPEMAST()).Select(e => e as APPOINTTYPEMAST).Select(x => x).OrderBy(x => x.Apptype).ToList();
                // The six lists from gynAmountMaster to aptStatusMaster are not sorted, so they
                // keep whatever order GetAll returns.
                gynAmountMaster = domainAPI.GetAll(new GyncAmountMaster()).Select(e => e as GyncAmountMaster).Select(x => x).ToList();
                gynRegularityMaster = domainAPI.GetAll(new GyncRegularityMaster()).Select(e => e as GyncRegularityMaster).Select(x => x).ToList();
                gynCycleLength = domainAPI.GetAll(new GyncCycleLengthMaster()).Select(e => e as GyncCycleLengthMaster).Select(x => x).ToList();
                gynFlowMaster = domainAPI.GetAll(new GynFlowMaster()).Select(e => e as GynFlowMaster).Select(x => x).ToList();
                // This app-level speciality list is loaded separately from _speciality, which
                // LoadComments uses for name resolution.
                speciality = domainAPI.GetAll(new Speciality()).Select(e => e as Speciality).Select(x => x).ToList();
                aptStatusMaster = domainAPI.GetAll(new AptStatusMaster()).Select(e => e as AptStatusMaster).Select(x => x).ToList();
                // The diagnosis hierarchy lists are sorted by DisplayOrder rather than by name, so
                // screens show them in configured order.
                diagnosisSubsubGr = domainAPI.GetAll(new DiagnosisSubsubGr()).Select(e => e as DiagnosisSubsubGr).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                diagnosissubGr = domainAPI.GetAll(new DiagnosissubGr()).Select(e => e as DiagnosissubGr).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                diagnosis = domainAPI.GetAll(new Diagnosis()).Select(e => e as Diagnosis).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                diagnosisGroup = domainAPI.GetAll(new DiagnosisGroup()).Select(e => e as DiagnosisGroup).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                country = domainAPI.GetAll(new Country()).Select(e => e as Country).Select(x => x).OrderBy(x => x.Name).ToList();
                community = domainAPI.GetAll(new Community()).Select(e => e as Community).Select(x => x).OrderBy(x => x.Name).ToList();
                gyncAmenorrheaMaster = domainAPI.GetAll(new GyncAmenorrheaMaster()).Select(e => e as GyncAmenorrheaMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                gynDysmenorrheaMaster = domainAPI.GetAll(new GyncDysmenorrheaMaster()).Select(e => e as GyncDysmenorrheaMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                exercisetype = domainAPI.GetAll(new Exercisetype()).Select(e => e as Exercisetype).Select(x => x).OrderBy(x => x.Name).ToList();
                occupation = domainAPI.GetAll(new Occupation()).Select(e => e as Occupation).Select(x => x).OrderBy(x => x.Name).ToList();
                education = domainAPI.GetAll(new Education()).Select(e => e as Education).Select(x => x).OrderBy(x => x.Name).ToList();
                religionMaster = domainAPI.GetAll(new ReligionMaster()).Select(e => e as ReligionMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                bloodGroup = domainAPI.GetAll(new BloodGroup()).Select(e => e as BloodGroup).Select(x => x).OrderBy(x => x.Name).ToList();
                tobacco = domainAPI.GetAll(new Tobacco()).Select(e => e as Tobacco).Select(x => x).OrderBy(x => x.Name).ToList();
                alcohol = domainAPI.GetAll(new Alcohol()).Select(e => e as Alcohol).Select(x => x).OrderBy(x => x.Name).ToList();
                diet = domainAPI.GetAll(new Diet()).Select(e => e as Diet).Select(x => x).OrderBy(x => x.Name).ToList();
                exercise = domainAPI.GetAll(new Exercise()).Select(e => e as Exercise).Select(x => x).OrderBy(x => x.Name).ToList();
                drug = domainAPI.GetAll(new Drug()).Select(e => e as Drug).Select(x => x).OrderBy(x => x.Drug_Name).ToList();
                recommendations = domainAPI.GetAll(new Recommendations()).Select(e => e as Recommendations).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                labTestMaster = domainAPI.GetAll(new LabTestMaster()).Select(e => e as LabTestMaster).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                // scoreMain is sorted by ScoreType, so entries of the same type sit together.
                scoreMain = domainAPI.GetAll(new SCOREMAIN()).Select(e => e as SCOREMAIN).Select(x => x).OrderBy(x=>x.ScoreType).ToList();
                labTestGroupMaster = domainAPI.GetAll(new LabTestGroupMaster()).Select(e => e as LabTestGroupMaster).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                ageMaster = domainAPI.GetAll(new AgeMaster()).Select(e => e as AgeMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                relationMaster = domainAPI.GetAll(new RelationMaster()).Select(e => e as RelationMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                // This line drops the identity Select the others use. The result is the same: it
                // is cast, then sorted by Description.
                recommendGrp=domainAPI.GetAll(new RecommendGrp()).Select(e=>e as RecommendGrp).OrderBy(i=>i.Description).ToList();
                localityMaster = domainAPI.GetAll(new LocalityMaster()).Select(e => e as LocalityMaster).Select(x => x).OrderBy(x => x.Locality).ToList();
                clinicalSign = domainAPI.GetAll(new Clinicalsign()).Select(e => e as Clinicalsign).Select(x => x).OrderBy(x=>x.Displayorder).ToList();
                disease = domainAPI.GetAll(new Disease()).Select(e => e as Disease).Select(x => x).OrderBy(x => x.Name).ToList();
                maritalStatus = domainAPI.GetAll(new MaritalStatus()).Select(e => e as MaritalStatus).Select(x => x).OrderBy(x => x.Name).ToList();
                // Holidays are sorted by HolidayDate, earliest first.
                holidayMaster = domainAPI.GetAll(new Holidaymaster()).Select(e => e as Holidaymaster).Select(x => x).OrderBy(x => x.HolidayDate).ToList();
                tpaMaster = domainAPI.GetAll(new TPAMaster()).Select(e => e as TPAMaster).Select(x => x).OrderBy(x => x.NAME).ToList();
                insuranceCompanyMaster = domainAPI.GetAll(new InsuranceCompanyMaster()).Select(e => e as InsuranceCompanyMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                surgerySubGroup = domainAPI.GetAll(new SurgerySubGroup()).Select(e => e as SurgerySubGroup).Select(x => x).OrderBy(x => x.Name).ToList();
                treatmentGroup = domainAPI.GetAll(new TreatmentGroup()).Select(e => e as TreatmentGroup).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                treatment = domainAPI.GetAll(new Treatment()).Select(e => e as Treatment).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                examList = domainAPI.GetAll(new ExamList()).Select(e => e as ExamList).Select(x => x).OrderBy(x => x.Exam_Desc).ToList();
                companyMaster= domainAPI.GetAll(new CompanyMaster()).Select(e => e as CompanyMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                drugGroup = domainAPI.GetAll(new DrugGroup()).Select(e => e as DrugGroup).Select(x => x).OrderBy(x => x.Name).ToList();
                genericMaster = domainAPI.GetAll(new GenericMaster()).Select(e => e as GenericMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                formulationMaster=domainAPI.GetAll(new FormulationMaster()).Select(e => e as FormulationMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                examType = domainAPI.GetAll(new ExamType()).Select(e => e as ExamType).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                surgery = domainAPI.GetAll(new Surgery()).Select(e => e as Surgery).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                surgerySubSubGroup = domainAPI.GetAll(new SurgerySubSubGroup()).Select(e => e as SurgerySubSubGroup).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                surgeryGroup = domainAPI.GetAll(new SurgeryGroup()).Select(e => e as SurgeryGroup).Select(x => x).OrderBy(x => x.Name).ToList();
                routeMaster=domainAPI.GetAll(new Routemaster()).Select(e => e as Routemaster).Select(x => x).OrderBy(x => x.Name).ToList();
                bankMaster = domainAPI.GetAll(new BankMaster()).Select(e => e as BankMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                symptomGroup = domainAPI.GetAll(new SymptomGroup()).Select(e => e as SymptomGroup).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                symptom = domainAPI.GetAll(new Symptom()).Select(e => e as Symptom).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                // These are full practitioner records sorted by FirstName, with Speciality as
                // stored. Unlike _practioner, no speciality names are resolved here.
                medicalPractioner= domainAPI.GetAll(new MedicalPractioner()).Select(e => e as MedicalPractioner).Select(x => x).OrderBy(x => x.FirstName).ToList();
                // The imaging lists here are built from every group, while _imgGroup and
                // _otherGroup split the groups by the I_O flag.
                imagingGroup = domainAPI.GetAll(new ImagingGroup()).Select(e => e as ImagingGroup).Select(x => x).OrderBy(r => r.DisplayOrder).ToList();
                imaging = domainAPI.GetAll(new Imaging()).Select(e => e as Imaging).Select(x => x).OrderBy(r => r.DisplayOrder).ToList();
                state = domainAPI.GetAll(new State()).Select(e => e as State).Select(x => x).OrderBy(x => x.Name).ToList();
                cityMaster = domainAPI.GetAll(new CityMaster()).Select(e => e as CityMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                clinicalSignMainGr = domainAPI.GetAll(new ClinicalSignMainGr()).Select(e => e as ClinicalSignMainGr).Select(x => x).OrderBy(x => x.Name).ToList();
                clinicalSignGr=domainAPI.GetAll(new ClinicalSignGr()).Select(e => e as ClinicalSignGr).Select(x => x).OrderBy(x => x.DisplayOrder).ToList();
                diseasetype=domainAPI.GetAll(new Diseasetype()).Select(e => e as Diseasetype).Select(x => x).OrderBy(x => x.Name).ToList();
                heightUnitMaster= domainAPI.GetAll(new HeightUnitMaster()).Select(e => e as HeightUnitMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                bodyTempratureMaster = domainAPI.GetAll(new BodyTempratureMaster()).Select(e => e as BodyTempratureMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                pallorMaster = domainAPI.GetAll(new PallorMaster()).Select(e => e as PallorMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                icterusMaster = domainAPI.GetAll(new IcterusMaster()).Select(e => e as IcterusMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                edemaMaster = domainAPI.GetAll(new EdemaMaster()).Select(e => e as EdemaMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                clubbingMaster=domainAPI.GetAll(new ClubbingMaster()).Select(e => e as ClubbingMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                cyanosisMaster = domainAPI.GetAll(new CyanosisMaster()).Select(e => e as CyanosisMaster).Select(x => x).OrderBy(x => x.Name).ToList();
                lymphadenopathyMaster = domainAPI.GetAll(new LymphadenopathyMaster()).Select(e => e as LymphadenopathyMaster).Select(x => x).OrderBy(x => x.Name).ToList();
            }


        }

        /// <summary>
        /// Returns at once without waiting, and callers get no signal when loading finishes, so
        /// they must allow for null fields for a while. Each call starts another thread, and those
        /// threads write the same fields in the same order. A new Thread is a foreground thread by
        /// default, so the process does not exit until the load ends.
        /// </summary>
        public static void LoadData()
        {
            if (!CacheEnabled)
                return;
            // The empty catch keeps an exception on this thread from ending the process, as an
            // unhandled thread exception would in .NET. The cost is that a failed load leaves no
            // trace beyond the fields it did not assign.
            System.Threading.Thread u = new System.Threading.Thread(new System.Threading.ThreadStart(() => { try { loadInBack(); } catch { } }));
            u.Start();
        }
    }
}
