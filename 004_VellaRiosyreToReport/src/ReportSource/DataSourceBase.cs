/*
 * Gathers the patient, visit and practitioner data that reports print, and turns it into
 * ready-made strings. Callers run Populate with an open eMedDBContext, and also
 * PopulatePractitioner when a letter is addressed to someone. The formatting getters then read
 * only what those two calls stored. Each Build method and populateMedication fills its properties
 * from its own short-lived context, queried by visit id, and does not depend on Populate. Every
 * lookup uses AsNoTracking, so the entities held here are detached copies that can be changed, as
 * Populate does with the physician's Person, without anything being saved.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace VellaRio.syreToReport.ReportSource
{
    /// <summary>
    /// Patient, visit and practitioner data shared by the report sources. Populate loads the visit;
    /// each Build step opens its own context, so it can run after the caller's context is gone.
    /// Getters never throw, since the report viewer reads every property.
    /// </summary>
    public abstract class DataSourceBase
    {
        /// <summary>
        /// Title row that Populate finds from Patient.p_title; it is null when no row matches,
        /// which makes PatientTitle empty.
        /// </summary>
        private Titlemaster _title;
        /// <summary>
        /// Clinic address and contact of the practitioner, set only by PopulatePractitioner and
        /// read only by LabAddress.
        /// </summary>
        private Address _labAddress;
        private PersonContact _labContact;

        /// <summary>
        /// Null until Populate runs; while it is null, ConsultDate and NextAppointment are empty
        /// and PatientAge counts to today.
        /// </summary>
        public ConsultFile Visit { get; private set; }
        /// <summary>
        /// Not null after Populate, because a missing patient row is replaced by a new
        /// PatientMaster with default values.
        /// </summary>
        public PatientMaster Patient { get; private set; }
        /// <summary>
        /// The physician who signs the visit, after SigningPhysicianId has been followed; after
        /// Populate its Person is not null.
        /// </summary>
        public Physician EncounterSigningPhysician { get; private set; }
        /// <summary>
        /// Null until PopulatePractitioner runs; afterwards it is set, as an empty record when the
        /// id was unknown.
        /// </summary>
        public MedicalPractioner Practioner { get; private set; }

        /// <summary>
        /// These properties start as empty strings, not null, so a report that reads one before its
        /// Build step prints nothing.
        /// </summary>
        public string Diagnosis { get; private set; } = "";
        public string DiagnosisRemarks { get; private set; } = "";
        public string Symptoms { get; private set; } = "";
        public string SymptomRemarks { get; private set; } = "";
        public string LastTestDate { get; private set; } = "";
        public string ImagingTestDate { get; private set; } = "";
        public string ImagingcenterName { get; private set; } = "";
        public string Drug_Prescribed { get; private set; } = "";
        public string BP { get; private set; } = "";
        public string Joints { get; private set; } = "";
        /// <summary>
        /// Starts empty; BuildRecommendation replaces the whole list rather than adding to it.
        /// </summary>
        public List<string> Recommendations { get; private set; } = new List<string>();
        /// <summary>
        /// One row per prescribed drug, with the columns MedicationDataSource.Load reads.
        /// </summary>
        public DataTable medicationDataSource { get; private set; }

        /// <summary>
        /// Empty here; a derived source overrides it to supply its body text.
        /// </summary>
        public virtual string ReportBody { get { return ""; } }

        /// <summary>
        /// Whether LabAddress ends with the practitioner's telephone.
        /// </summary>
        protected virtual bool NeedsLabTelephone { get { return true; } }

        /// <summary>
        /// Formatted from today's date on every read, not from the visit. In a custom format, the
        /// '/' is replaced by the current culture's date separator.
        /// </summary>
        public string ReportDate { get { return DateTime.Today.ToString("dd/MM/yyyy"); } }

        /// <summary>
        /// The visit date in the same day/month/year form; empty before Populate.
        /// </summary>
        public string ConsultDate { get { return Visit == null ? "" : Visit.Consult_Date.ToString("dd/MM/yyyy"); } }

        /// <summary>
        /// Trimmed title text, where a null title counts as empty.
        /// </summary>
        public string PatientTitle { get { return _title == null ? "" : (_title.title ?? "").Trim(); } }

        public string PatientFullName
        {
            // Join drops blank parts, so a missing middle name leaves no double space: title
            // "Mr.", first "Ravi", middle null and last "Rao" give "Mr. Ravi Rao".
            get { return Patient == null ? "" : Join(PatientTitle, Patient.p_firstName, Patient.p_middlename, Patient.p_lastname); }
        }

        /// <summary>
        /// Title and last name, e.g. "Mr. Rao"; first and last name when there is no title.
        /// </summary>
        public string PatientNameTitle
        {
            get
            {
                if (Patient == null) return "";
                // A title replaces the first name; without a title, a missing last name leaves
                // only the first name.
                return PatientTitle.Length > 0 ? Join(PatientTitle, Patient.p_lastname) : Join(Patient.p_firstName, Patient.p_lastname);
            }
        }

        /// <summary>
        /// Only a trimmed "F" in either case gives "She"; any other value, a null value or a
        /// missing Patient gives "He".
        /// </summary>
        public string PatientHeShe { get { return Patient != null && (Patient.p_sex ?? "").Trim().ToUpper() == "F" ? "She" : "He"; } }

        /// <summary>
        /// Whole years at the visit date, e.g. "45 years"; empty without a date of birth.
        /// </summary>
        public string PatientAge
        {
            get
            {
                if (Patient == null || Patient.p_dob == null) return "";
                // Age is measured at the visit date, or at today when no visit is loaded.
                DateTime at = Visit == null ? DateTime.Today : Visit.Consult_Date.Date;
                DateTime dob = Patient.p_dob.Value.Date;
                // The year difference is reduced by one when that year's birthday falls after the
                // visit: born in June and seen in March 24 calendar years later gives 24, then 23.
                // A 29 February birthday moves to 28 February in years that are not leap years, so
                // it counts as reached that day.
                int years = at.Year - dob.Year;
                if (dob.AddYears(years) > at) years--;
                // Math.Max stops a birth date after the visit from giving a negative age; such a
                // case reads "0 years".
                return Math.Max(years, 0) + " years";
            }
        }

        public string PatientDetails
        {
            get
            {
                if (Patient == null) return "";
                // Same rule as PatientHeShe: anything but "F" reads as Male.
                string sex = (Patient.p_sex ?? "").Trim().ToUpper() == "F" ? "Female" : "Male";
                // Four lines joined by Environment.NewLine. Join drops an empty age, so a patient
                // without a birth date shows "/ Male".
                return "Patient: " + PatientFullName + Environment.NewLine
                    + "Age / Sex: " + Join(PatientAge, "/", sex) + Environment.NewLine
                    + "Patient Code: " + (Patient.p_Code ?? "").Trim() + Environment.NewLine
                    + "Date: " + ConsultDate;
            }
        }

        /// <summary>
        /// The follow-up date of the visit as month and year, e.g. "Mar 2024"; empty when none.
        /// </summary>
        public string NextAppointment
        {
            get
            {
                if (Visit == null || string.IsNullOrWhiteSpace(Visit.Consult_nextappointment)) return "";
                DateTime next;
                // Any text that DateTime.TryParse accepts under the current culture becomes the
                // month and year; text it rejects is shown trimmed, as stored.
                if (DateTime.TryParse(Visit.Consult_nextappointment, out next)) return next.ToString("MMM yyyy");
                return Visit.Consult_nextappointment.Trim();
            }
        }

        public string LabAddress
        {
            get
            {
                if (Practioner == null) return "";
                // Lines are built in order: "Dr." and the name, the establishment, the two address
                // lines, the ZIP and then the telephone. Blank pieces are skipped rather than
                // leaving empty lines.
                string text = Join("Dr.", Practioner.FirstName, Practioner.Middlename, Practioner.Lastname);
                if (!string.IsNullOrWhiteSpace(Practioner.ESTABLISHMENT)) text += Environment.NewLine + Practioner.ESTABLISHMENT.Trim();
                if (_labAddress != null)
                {
                    if (!string.IsNullOrWhiteSpace(_labAddress.Address1)) text += Environment.NewLine + _labAddress.Address1.Trim();
                    if (!string.IsNullOrWhiteSpace(_labAddress.Address2)) text += Environment.NewLine + _labAddress.Address2.Trim();
                    if (!string.IsNullOrWhiteSpace(_labAddress.ZIP)) text += Environment.NewLine + _labAddress.ZIP.Trim();
                }
                // NeedsLabTelephone lets a derived source leave the telephone out. _labContact is
                // null when PersonContactID did not parse or matched no row.
                if (NeedsLabTelephone && _labContact != null)
                {
                    string tel = Join(_labContact.OffStdCode, _labContact.OffTelephone1);
                    // Join returns an empty string when both office parts are blank, and only then
                    // is Mobile1 used; when that is blank too, no telephone line is added.
                    if (tel.Length == 0) tel = (_labContact.Mobile1 ?? "").Trim();
                    if (tel.Length > 0) text += Environment.NewLine + "Telephone: " + tel;
                }
                return text;
            }
        }

        public string LabSalutation
        {
            // Uses only the last name, so "Rao" gives "Dear Dr. Rao,". An empty practitioner
            // record gives "Dear Dr.,", and before PopulatePractitioner the generic greeting is
            // used.
            get { return Practioner == null ? "Dear Sir / Madam," : "Dear " + Join("Dr.", Practioner.Lastname) + ","; }
        }

        /// <summary>
        /// Loads the visit, its patient and the physician who signs it. Throws when the visit does
        /// not exist.
        /// </summary>
        public void Populate(eMedDBContext db, long visitId)
        {
            // Reads through the caller's context and so inside its transaction; the caller owns
            // that context, and this method does not dispose it.
            var DB = db.DB;
            Visit = DB.ConsultFiles.AsNoTracking().Where(i => i.Id == visitId).FirstOrDefault();
            if (Visit == null) throw new Exception("The selected visit could not be found");
            long patientId = Visit.P_id;
            // A missing patient becomes an empty PatientMaster instead of an error. Its p_title of
            // 0 then finds a title only if a Titlemaster row has Id 0.
            Patient = DB.PatientMasters.AsNoTracking().Where(i => i.Id == patientId).FirstOrDefault() ?? new PatientMaster();
            int titleId = Patient.p_title;
            _title = DB.Titlemasters.AsNoTracking().Where(i => i.Id == titleId).FirstOrDefault();

            long userId = Visit.PhysicianUserId;
            // The physician is found through the visit's user id, not through a physician id; with
            // several matches, the first row the database returns is used.
            var phy = DB.Physicians.AsNoTracking().Where(i => i.UserId == userId).FirstOrDefault();
            // Delegation is followed one step only: a positive SigningPhysicianId other than the
            // physician's own Id brings in that physician, and the found physician is kept when
            // the id matches no row. The signer's own SigningPhysicianId is not followed.
            if (phy != null && phy.SigningPhysicianId > 0 && phy.SigningPhysicianId != phy.Id)
            {
                long signId = phy.SigningPhysicianId;
                phy = DB.Physicians.AsNoTracking().Where(i => i.Id == signId).FirstOrDefault() ?? phy;
            }
            // With no physician at all, an empty Physician with PersonId 0 is used, so the Person
            // lookup and later readers still have an object.
            phy = phy ?? new Physician();
            long personId = phy.PersonId;
            // Setting Person on a no-tracking entity changes only this in-memory copy.
            phy.Person = DB.People.AsNoTracking().Where(i => i.Id == personId).FirstOrDefault() ?? new Person();
            EncounterSigningPhysician = phy;
        }

        /// <summary>
        /// Loads the addressed practitioner (lab, specialist) with the clinic address and contact;
        /// an unknown id leaves an empty practitioner.
        /// </summary>
        public void PopulatePractitioner(eMedDBContext db, long practionerId)
        {
            var DB = db.DB;
            // Reads through the caller's context, as Populate does.
            Practioner = DB.MedicalPractioners.AsNoTracking().Where(i => i.Id == practionerId).FirstOrDefault();
            // Cleared first, so a repeated call never keeps the previous practitioner's address or
            // contact.
            _labAddress = null;
            _labContact = null;
            if (Practioner == null)
            {
                // An empty record makes LabAddress return just "Dr.", and it makes LabSalutation
                // give "Dear Dr.,".
                Practioner = new MedicalPractioner();
                return;
            }
            if (Practioner.ClinicalAddressId != null)
            {
                long addressId = Practioner.ClinicalAddressId.Value;
                _labAddress = DB.Addresses.AsNoTracking().Where(i => i.Id == addressId).FirstOrDefault();
            }
            long contactId;
            // PersonContactID is text; null or any value that is not a whole number leaves no
            // contact and so no telephone line.
            if (long.TryParse(Practioner.PersonContactID, out contactId))
            {
                _labContact = DB.PersonContacts.AsNoTracking().Where(i => i.Id == contactId).FirstOrDefault();
            }
        }

        /// <summary>
        /// The latest in-person ("Personal") visit of the patient up to the given one; the given
        /// visit itself when there is none.
        /// </summary>
        public ConsultFile GetLastPersonalEncounter(long consultId)
        {
            // Opens and disposes its own context, so no Populate is needed beforehand. It only
            // reads, so disposing the uncommitted transaction loses nothing.
            using (eMedDBContext db = new eMedDBContext())
            {
                var DB = db.DB;
                var visit = DB.ConsultFiles.AsNoTracking().Where(i => i.Id == consultId).FirstOrDefault();
                if (visit == null) throw new Exception("The selected visit could not be found");
                // Matched by the exact name "Personal"; when no consult type has that name, the
                // given visit is returned as it is.
                var personal = DB.ConsultTypeMasters.AsNoTracking().Where(i => i.Name == "Personal").FirstOrDefault();
                if (personal == null) return visit;
                long patientId = visit.P_id;
                int typeId = personal.Id;
                DateTime date = visit.Consult_Date;
                // Includes visits on or before the given visit's Consult_Date, the given visit
                // among them when it has this type; ties on date go to the highest Id. The full
                // date and time is compared, so a later visit on the same day is left out.
                return DB.ConsultFiles.AsNoTracking().Where(i => i.P_id == patientId && i.ConsultTypeMasterId == typeId && i.Consult_Date <= date)
                    .OrderByDescending(i => i.Consult_Date).ThenByDescending(i => i.Id).FirstOrDefault() ?? visit;
            }
        }

        /// <summary>
        /// Diagnoses of the visit, comma separated, e.g. "Rheumatoid arthritis, Anaemia".
        /// </summary>
        public void BuildDiagnosis(long visitId)
        {
            // Names come from the Diagnoses table by concept id; ConceptNames falls back to the
            // concept's remark and keeps each name once.
            Diagnosis = string.Join(", ", ConceptNames(visitId, "Diagnosis", (DB, ids) =>
                DB.Diagnoses.AsNoTracking().Where(d => ids.Contains(d.Id)).ToList().ToDictionary(d => d.Id, d => d.Name)));
        }

        public void BuildSymptom(long visitId)
        {
            // Same steps as BuildDiagnosis, taking the names from the Symptoms table.
            Symptoms = string.Join(", ", ConceptNames(visitId, "Symptom", (DB, ids) =>
                DB.Symptoms.AsNoTracking().Where(d => ids.Contains(d.Id)).ToList().ToDictionary(d => d.Id, d => d.Name)));
            // The first ConsultRemark of type "Symptom" for the visit, trimmed.
            SymptomRemarks = Remark(visitId, "Symptom");
        }

        public void BuildDiagnosisRemarks(long visitId)
        {
            // The first ConsultRemark of type "Diagnosis" for the visit, trimmed.
            DiagnosisRemarks = Remark(visitId, "Diagnosis");
        }

        public void BuildRecommendation(long visitId)
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                // Recommendation concepts are read in Other_no order and only their remark text is
                // kept. The first ToList ends the database query, so the trimming runs in memory.
                // Blank remarks are dropped, and unlike in ConceptNames, duplicates stay.
                Recommendations = db.DB.VisitConcepts.AsNoTracking().Where(i => i.Consult_id == visitId && i.Other_type == "Recommendation")
                    .OrderBy(i => i.Other_no).ToList()
                    .Select(i => (i.Other_remark ?? "").Trim()).Where(i => i.Length > 0).ToList();
            }
        }

        public void BuildBP(long visitId)
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                var visit = db.DB.ConsultFiles.AsNoTracking().Where(i => i.Id == visitId).FirstOrDefault();
                // Both readings must be present: 120 and 80 give "120/80 mmHg". A missing visit,
                // or either reading being null, gives an empty string.
                BP = (visit == null || visit.SystolicBP == null || visit.DiastolicBP == null) ? "" : visit.SystolicBP + "/" + visit.DiastolicBP + " mmHg";
            }
        }

        /// <summary>
        /// Counts both sides of every joint examined at the visit, e.g. "Swollen joints: 2, Painful
        /// joints: 3"; empty when no joint was examined.
        /// </summary>
        public void BuildJoints(long visitId)
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                var joints = db.DB.SkeletalMains.AsNoTracking().Where(i => i.ConsultId == visitId).ToList();
                // Each joint row adds up to two per measure, one for the right side and one for
                // the left: rows with Rswell and Lswell true/true and false/true give 3 swollen
                // joints.
                int swollen = joints.Sum(j => (j.Rswell ? 1 : 0) + (j.Lswell ? 1 : 0));
                int pain = joints.Sum(j => (j.Rpain ? 1 : 0) + (j.Lpain ? 1 : 0));
                // Zero counts are still printed when rows exist, as "Swollen joints: 0, Painful
                // joints: 0".
                Joints = joints.Count == 0 ? "" : "Swollen joints: " + swollen + ", Painful joints: " + pain;
            }
        }

        /// <summary>
        /// Date of the patient's latest lab test up to the visit date.
        /// </summary>
        public void BuildLastTestDate(long visitId)
        {
            // Type 0 asks LastTest for lab sessions; when there is none, the date stays empty.
            var test = LastTest(visitId, 0);
            LastTestDate = test == null ? "" : test.TestDate.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Date and centre (the practitioner's establishment) of the latest imaging test up to the
        /// visit date.
        /// </summary>
        public void BuildLastImagingTestDate(long visitId)
        {
            var test = LastTest(visitId, 1);
            ImagingTestDate = test == null ? "" : test.TestDate.ToString("dd/MM/yyyy");
            // Reset before the early return, so a rerun for a visit without an imaging test does
            // not keep an old centre name.
            ImagingcenterName = "";
            if (test == null || test.ClinicId == null) return;
            long clinicId = test.ClinicId.Value;
            using (eMedDBContext db = new eMedDBContext())
            {
                // The test's ClinicId is read as a MedicalPractioner id; the establishment name is
                // used first, then the first and last name.
                var centre = db.DB.MedicalPractioners.AsNoTracking().Where(i => i.Id == clinicId).FirstOrDefault();
                if (centre != null)
                    ImagingcenterName = !string.IsNullOrWhiteSpace(centre.ESTABLISHMENT) ? centre.ESTABLISHMENT.Trim() : Join(centre.FirstName, centre.Lastname);
            }
        }

        /// <summary>
        /// Fills medicationDataSource and Drug_Prescribed from the drugs prescribed at the visit, in
        /// entry order. Missing dates fall back to the visit date.
        /// </summary>
        public void populateMedication(string visitId)
        {
            long id;
            // TryParse leaves id at 0 for text that is not a number. The queries then look for
            // visit 0, and without such a visit the table comes back with its columns but no rows.
            long.TryParse(visitId, out id);
            var table = new DataTable();
            // Columns.Add with only a name makes string columns, so the dates below are stored as
            // formatted text; renaming a column changes what the report reads.
            foreach (var col in new[] { "Drug", "Generic Name", "Formulation", "Route", "Frequency", "Strength", "From Date", "To Date", "Remarks" })
                table.Columns.Add(col);
            var lines = new List<string>();
            using (eMedDBContext db = new eMedDBContext())
            {
                var DB = db.DB;
                var visit = DB.ConsultFiles.AsNoTracking().Where(i => i.Id == id).FirstOrDefault();
                // Without the visit, today stands in as the default start date.
                DateTime visitDate = visit == null ? DateTime.Today : visit.Consult_Date;
                var concepts = DB.VisitConcepts.AsNoTracking().Where(i => i.Consult_id == id && i.Other_type == "Drug_Prescription")
                    .OrderBy(i => i.Other_no).ToList();
                var drugIds = concepts.Select(c => c.Other_id).Distinct().ToList();
                // Drugs, formulations and routes are loaded up front into dictionaries, so no
                // query runs per prescription; the formulation and route tables are read whole.
                var drugs = DB.Drugs.AsNoTracking().Where(d => drugIds.Contains(d.Id)).ToList().ToDictionary(d => d.Id);
                var forms = DB.FormulationMasters.AsNoTracking().ToList().ToDictionary(f => f.Id, f => f.Name);
                var routes = DB.Routemasters.AsNoTracking().ToList().ToDictionary(r => r.Id, r => r.Name);
                foreach (var c in concepts)
                {
                    Drug drug;
                    drugs.TryGetValue(c.Other_id, out drug);
                    string form = "", route = "";
                    int routeId;
                    // The formulation comes from the drug's drug_formulation id, and the route
                    // from Other_Field3, which must parse as an int. On a miss, TryGetValue sets
                    // its out value to null over the "" start, which is why the row assignments
                    // below use ?? "".
                    if (drug != null && drug.drug_formulation != null) forms.TryGetValue(drug.drug_formulation.Value, out form);
                    if (int.TryParse(c.Other_Field3, out routeId)) routes.TryGetValue(routeId, out route);
                    // A missing start date falls back to the visit date, and a missing end date
                    // falls back to the start date, so a one-day course shows the same date twice.
                    DateTime from = c.Other_date ?? visitDate;
                    DateTime to = c.Other_Todate ?? from;
                    var row = table.NewRow();
                    row["Drug"] = drug == null ? "" : (drug.drug_brandname ?? "").Trim();
                    row["Generic Name"] = drug == null ? "" : (drug.Drug_Name ?? "").Trim();
                    row["Formulation"] = form ?? "";
                    row["Route"] = route ?? "";
                    row["Frequency"] = (c.Other_Field4 ?? "").Trim();
                    row["Strength"] = (c.Other_Field1 ?? "").Trim();
                    // InvariantCulture keeps English month abbreviations whatever the machine's
                    // culture, giving a month abbreviation, a two-digit day and a four-digit year.
                    row["From Date"] = from.ToString("MMM dd, yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    row["To Date"] = to.ToString("MMM dd, yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    row["Remarks"] = (c.Other_remark ?? "").Trim();
                    table.Rows.Add(row);
                    // Summary lines read "n. Brand (Generic) Strength Frequency" with blank parts
                    // skipped: "Xyz", "abc", "10 mg" and "1-0-1" give "1. Xyz (abc) 10 mg 1-0-1".
                    // Each prescription is numbered, even one whose drug is unknown.
                    string name = row["Drug"].ToString();
                    if (row["Generic Name"].ToString().Length > 0) name = Join(name, "(" + row["Generic Name"] + ")");
                    lines.Add((lines.Count + 1) + ". " + Join(name, row["Strength"].ToString(), row["Frequency"].ToString()));
                }
            }
            // Set only after the context has closed and every row is built, so an exception leaves
            // the previous values in place.
            medicationDataSource = table;
            Drug_Prescribed = string.Join(Environment.NewLine, lines);
        }

        public List<SyreToReportPreference> GetReportPreferences(long encounterId, int reportId)
        {
            return ReportUtil.GetReportPreferences(encounterId, reportId);
        }

        /// <summary>
        /// Shared by BuildDiagnosis and BuildSymptom: the names delegate maps concept ids to names
        /// from the right table, using this method's context.
        /// </summary>
        private static List<string> ConceptNames(long visitId, string type, Func<eMedEntities, List<long>, Dictionary<long, string>> names)
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                var concepts = db.DB.VisitConcepts.AsNoTracking().Where(i => i.Consult_id == visitId && i.Other_type == type)
                    .OrderBy(i => i.Other_no).ToList();
                var ids = concepts.Select(c => c.Other_id).Distinct().ToList();
                var map = names(db.DB, ids);
                var result = new List<string>();
                foreach (var c in concepts)
                {
                    string name;
                    // A concept whose id has no row, or whose row has a blank name, falls back to
                    // its Other_remark, so free-text entries still appear.
                    if (!map.TryGetValue(c.Other_id, out name) || string.IsNullOrWhiteSpace(name)) name = c.Other_remark;
                    // Trimmed names are added once each, in Other_no order. Comparison is exact
                    // and case-sensitive, so "Anaemia" twice gives one entry while "anaemia" is
                    // kept as a separate one.
                    if (!string.IsNullOrWhiteSpace(name) && !result.Contains(name.Trim())) result.Add(name.Trim());
                }
                return result;
            }
        }

        private static string Remark(long visitId, string type)
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                // Takes the first matching remark; with no ordering, which row comes first is up
                // to the database when there are several.
                var remark = db.DB.ConsultRemarks.AsNoTracking().Where(i => i.ConsultId == visitId && i.other_type == type).FirstOrDefault();
                return remark == null ? "" : (remark.Remark ?? "").Trim();
            }
        }

        /// <summary>
        /// The patient's latest test of the type (0 lab, 1 imaging) dated on or before the visit
        /// day.
        /// </summary>
        private static PatientTestClinic LastTest(long visitId, int testType)
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                var visit = db.DB.ConsultFiles.AsNoTracking().Where(i => i.Id == visitId).FirstOrDefault();
                if (visit == null) return null;
                long? patientId = visit.P_id;
                // The bound is the start of the day after the visit, used with a strict less-than,
                // so tests at any time on the visit day count: a visit at 10:00 still includes a
                // test at 18:00 the same day.
                DateTime until = visit.Consult_Date.Date.AddDays(1);
                // Sessions marked IsDeleted are skipped, and the latest TestDate wins.
                return db.DB.PatientTestClinics.AsNoTracking()
                    .Where(i => i.PatientId == patientId && i.TestType == testType && !i.IsDeleted && i.TestDate < until)
                    .OrderByDescending(i => i.TestDate).FirstOrDefault();
            }
        }

        private static string Join(params string[] parts)
        {
            // Joins the non-blank parts, each trimmed, with single spaces: "Dr.", " Rao " and null
            // give "Dr. Rao". When every part is blank, the result is an empty string.
            return string.Join(" ", parts.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()));
        }
    }
}
