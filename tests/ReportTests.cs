/*
 * Exercises the report menu end to end. A shared patient fixture D is built once, lazily: it holds
 * one visit with a diagnosis, a drug, a lab request, lab and imaging entries, an appointment and a
 * paid receipt, all named with a per-run suffix so searches match only these rows. Each test opens
 * a link on a fresh ReportLeftMenu, takes the screen placed in the right panel, picks patient and
 * visit, and triggers the report. Shown then flattens the named data sources of every ReportViewer
 * on the screen into "Name=value" lines, and the tests assert on fragments of that text. Menus are
 * kept in a static list so their screens stay alive while tests read them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Reporting.WinForms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Report;
using VellaRio.eMedApp.Controls.Report.lab;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using Xunit;

namespace VellaRio.eMed.Tests
{
    /// <summary>
    /// The fifteen links of the report menu (jobs 106-120), each with the patient made below: one visit with a
    /// diagnosis, a prescribed drug, a requested lab test, a lab and an imaging result, an appointment and a receipt.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Ids and names of the fixture rows. Test, Lab and BedClass carry the run suffix, so text
        /// assertions can only match this fixture.
        /// </summary>
        class Data
        {
            public long PatientId, VisitId, LabId, HospitalId;
            public int ReceiptNo;
            public string Code, First, Diagnosis, Drug, Test, Lab, BedClass;
        }

        static Data _d;
        /// <summary>
        /// Built on first use and then shared by every test in the process. Create logs in, so the
        /// first access to D also establishes the session.
        /// </summary>
        static Data D => _d ?? (_d = Create());

        static Data Create()
        {
            Session.Login();
            // Ticks modulo 1,000,000,000 gives a number of up to nine digits. It serves as the
            // patient code and as the suffix of every name below.
            var u = (DateTime.Now.Ticks % 1000000000).ToString();
            var d = new Data { Code = u, First = "Rpt" + u, Diagnosis = "Gout" + u, Drug = "Colchi" + u, Test = "Uric acid " + u, Lab = "Lab" + u, BedClass = "Deluxe" + u };
            using (var db = new eMedDBContext())
            {
                // Empty middle name and last name "Kumar"; the report assertions below expect the
                // spacing that these produce.
                var p = Add(db, new PatientMaster { p_Code = d.Code, p_title = 1, p_firstName = d.First, p_middlename = "", p_lastname = "Kumar", p_sex = "M", p_dob = new DateTime(1970, 5, 1), CreatedOn = DateTime.Now });
                var v = Add(db, new ConsultFile { P_id = p.Id, Consult_No = 1, Consult_Date = DateTime.Today.AddHours(10), ConsultTypeMasterId = 1, PhysicianUserId = 1, FacilityId = 1, UserId = 1, LastAccessDate = DateTime.Now });
                var dx = Add(db, new Diagnosis { Name = d.Diagnosis });
                var drug = Add(db, new Drug { drug_brandname = d.Drug, Drug_Name = "colchicine", drug_formulation = 1 });
                var lab = Add(db, new MedicalPractioner { FirstName = "Asha", Middlename = "", Lastname = "Rao" + u, ESTABLISHMENT = d.Lab });
                var test = Add(db, new CommonName { labtest_commonname = d.Test, labtest_rate = 300 });
                var master = Add(db, new LabTestMaster { Name = d.Test, Unit = "mg/dl", RangeFrom = 3, RangeTo = 7 });
                var address = Add(db, new Address { Address1 = "12 Hill Road", CityId = 1, StateId = 1, CountryId = 1, ZIP = "400050" });
                var phone = Add(db, new PersonContact { OffStdCode = "022", OffTelephone1 = "26400000" });
                var hosp = Add(db, new Hospital { Name = "Hosp" + u, AddressId = address.Id, ContactId = phone.Id });
                // A room class of the fixture hospital, which the admission note lists as a bed
                // class.
                Add(db, new HospitalRoomClass { HospitalId = hosp.Id, ClassName = d.BedClass, PricePerDay = 4000, Deposit = 20000, DisplayOrder = 1 });
                // The three visit concepts differ in Other_type: a diagnosis, a drug prescription
                // with dose, quantity, frequency and a 30-day span, and a lab requisition whose
                // remark is appended to the test name in the requisition grid.
                Add(db, new VisitConcept { Consult_id = v.Id, Other_id = dx.Id, Other_type = "Diagnosis", Other_no = 1, Other_date = DateTime.Now });
                Add(db, new VisitConcept { Consult_id = v.Id, Other_id = drug.Id, Other_type = "Drug_Prescription", Other_no = 1, Other_Field1 = "0.5 mg", Other_Field3 = "1", Other_Field4 = "BD", Other_date = DateTime.Today, Other_Todate = DateTime.Today.AddDays(30) });
                Add(db, new VisitConcept { Consult_id = v.Id, Other_id = test.commonname_id, Other_type = "Requisition_LabTest", Other_no = 1, Other_remark = "fasting" });
                // Two test-clinic entries on the same visit with the same lab, differing in
                // TestType. Only the first carries a result (7.9, flagged abnormal, against a 3 to
                // 7 range).
                var clinic = Add(db, new PatientTestClinic { PatientId = p.Id, ClinicId = lab.Id, TestType = 0, TestDate = DateTime.Today.AddHours(9), ConsultId = v.Id, Remarks = "fasting sample" });
                Add(db, new PatientTest { PatientTestClinicId = clinic.Id, SerialNo = 1, TestMasterId = master.Id, ResultText = "7.9", IsAbnormal = true });
                Add(db, new PatientTestClinic { PatientId = p.Id, ClinicId = lab.Id, TestType = 1, TestDate = DateTime.Today.AddHours(8), ConsultId = v.Id });
                // Dated today at 11:00, so a today-to-today appointment range includes it and a
                // range starting tomorrow does not.
                Add(db, new AppointmentEntry { APPOINT_DATE = DateTime.Today.AddHours(11), PatientId = p.Id, AppTypeMasterId = 1, AptStatusMasterId = 1, LocationId = 1, PhysicianUserId = 1 });
                db.Commit();
                d.PatientId = p.Id; d.VisitId = v.Id; d.LabId = lab.Id; d.HospitalId = hosp.Id;
            }
            // The receipt is made after Commit, in its own context, so that the patient row
            // already exists.
            d.ReceiptNo = NewReceipt(d.PatientId, 500).ReceiptNo;
            return d;
        }

        /// <summary>
        /// Each row is saved on its own so that its generated Id is filled in before later rows
        /// refer to it.
        /// </summary>
        static T Add<T>(eMedDBContext db, T row) where T : class
        {
            db.DB.Set<T>().Add(row);
            db.DB.SaveChanges();
            return row;
        }

        /// <summary>A paid invoice of the patient with a numbered receipt, as the payment screen leaves it.</summary>
        static PaymentReceipt NewReceipt(long patientId, decimal amount)
        {
            using (var db = new eMedDBContext())
            {
                // TotalAmount and AmountReceived are equal, so the invoice starts fully paid.
                var inv = Add(db, new Invoice { PatientId = patientId, TotalAmount = amount, AmountReceived = amount, CreateDate = DateTime.Now, UpdateDate = DateTime.Now });
                Add(db, new InvoiceItem { InvoiceId = inv.Id, Description = "Consultation", UnitPrice = amount, Quantity = 1, CreateDate = DateTime.Now, UpdateDate = DateTime.Now });
                // Ticks modulo 1,000,000,000 stays below 1,000,000,000, which is under
                // int.MaxValue (2,147,483,647), so the int cast cannot overflow.
                var receipt = Add(db, new PaymentReceipt { InvoiceId = inv.Id, Amount = amount, PaymentMode = "CASH", ReceiptNo = (int)(DateTime.Now.Ticks % 1000000000), CreateDate = DateTime.Now });
                db.Commit();
                return receipt;
            }
        }

        /// <summary>Menus stay referenced as MainLeftMenu keeps its menu: a collected menu disposes its screens.</summary>
        static readonly List<ReportLeftMenu> Menus = new List<ReportLeftMenu>();

        /// <summary>Clicks a link of a new report menu and returns the screen that landed in the right panel.</summary>
        static Control Open(string link)
        {
            var menu = new ReportLeftMenu();
            Menus.Add(menu);
            menu.Init();
            // link is the name of a handler on the menu, invoked as if its link were clicked. An
            // empty LastMessage shows that opening raised no message.
            Ui.Click(menu, link);
            Assert.Equal("", Ui.LastMessage);
            // The opened report screen is expected as the first control of the right panel.
            return Ui.RightPanel.Controls[0];
        }

        static void PickPatient(Control screen) => PickPatient(screen, D.Code);

        /// <summary>Searches the screen's patient by code, as the user does in its search header.</summary>
        internal static void PickPatient(Control screen, string code)
        {
            // The search box sits inside searchHeaderCnt1 of the screen's
            // searchControlHeaderDisplay1, two levels below the screen.
            var search = Ui.Field<Control>(Ui.Field<SearchControlHeaderDisplay>(screen, "searchControlHeaderDisplay1"), "searchHeaderCnt1");
            Ui.Field<Control>(search, "m_patCodeTB").Text = code;
            Ui.Click(search, "HandleSearchClick");
        }

        static void PickVisit(Control screen)
        {
            var grid = Ui.Field<PatEncView>(screen, "patEncView1").eMedGrid.DataGridView;
            // Single throws unless exactly one grid row carries the fixture visit's id.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["VisitID"].Value == D.VisitId);
            // Clearing first leaves the fixture visit as the only selected row, whatever the
            // screen had selected on load.
            grid.ClearSelection();
            row.Selected = true;
        }

        /// <summary>Patient, visit and (for letters) the addressee on a LabReplyPatCtrl, then LOAD REPORT.</summary>
        static Control Letter(string link, long addressee = 0)
        {
            var screen = Open(link);
            PickPatient(screen);
            PickVisit(screen);
            // An addressee of 0 means no practitioner is set, for reports that do not need one.
            if (addressee != 0) Ui.Field<SearchLookUpEdit>(screen, "m_practDD").EditValue = addressee;
            Ui.Click(screen, "HandleLoadResport");
            Assert.Equal("", Ui.LastMessage);
            return screen;
        }

        /// <summary>Every field of every row of the named data source of the screen's report viewers.</summary>
        static string Shown(Control screen, string dataSource)
        {
            var sb = new StringBuilder();
            foreach (var viewer in All(screen).OfType<ReportViewer>())
                foreach (var ds in viewer.LocalReport.DataSources.Where(x => x.Name == dataSource))
                {
                    // ListBindingHelper turns a binding source or list into its underlying list. A
                    // single object, or a string, is wrapped so it is treated as one item.
                    object list = ds.Value == null ? null : ListBindingHelper.GetList(ds.Value);
                    var items = list is IEnumerable e && !(list is string) ? e.Cast<object>() : new[] { list };
                    foreach (var item in items.Where(i => i != null))
                        foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item))
                        {
                            // Each field becomes "Name=value\n" in property order, so tests can
                            // match several adjacent fields with one string. Properties whose
                            // getter throws are skipped.
                            try { sb.Append(p.Name).Append('=').Append(p.GetValue(item)).Append('\n'); }
                            catch (Exception) { }
                        }
                }
            return sb.ToString();
        }

        internal static IEnumerable<Control> All(Control c)
        {
            // Depth-first, with each control before its children, so OfType finds viewers and
            // picture boxes at any depth.
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));
        }

        [Fact]
        public void ClinicalReportListsThePatientsVisitAndShowsTheServersReport()
        {
            Ui.Run(() =>
            {
                var screen = Open("HandleClinicalReportClicked");
                PickPatient(screen);
                var visits = Ui.Field<VellaRio.eMedApp.Controls.Consult.PatientVisitsCtr>(screen, "patientVisitsCtr1");
                Assert.Equal(D.VisitId, Convert.ToInt64(visits.eMedGrid.DataGridView.Rows[0].Cells["ID"].Value));
                var pdf = Ui.Field<PDFViewer>(visits, "pdfViewer1");
                // Waits up to 100 tries of 100 ms, about ten seconds, pumping messages until the
                // PDF viewer shows a PictureBox. If none appears, the assertion message shows the
                // viewer's labels and Ui.Status.
                for (int i = 0; i < 100 && !All(pdf).OfType<PictureBox>().Any(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                Assert.True(All(pdf).OfType<PictureBox>().Any(), string.Join(" ", All(pdf).OfType<Label>().Select(l => l.Text)) + Ui.Status);
                Assert.StartsWith("Clinic Report " + DateTime.Today.ToString("dd-MM-yyyy"), pdf.HeaderText);
                using (var db = new eMedDBContext())
                    Assert.True(db.DB.PatientReports.Any(r => r.VisitId == D.VisitId && r.PatientMediaId > 0));
            });
        }

        [Fact]
        public void LabReportShowsTheResultsOfTheChosenTestDate()
        {
            Ui.Run(() =>
            {
                var screen = Open("HandleOnLabReportClick");
                PickPatient(screen);
                var grid = Ui.Field<eMedGrid>(screen, "m_testGrid").DataGridView;
                // Only one test date is listed for the fixture patient, and that row names the
                // fixture lab.
                var row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(D.Lab, row.Cells["Lab"].Value);
                row.Selected = true;
                Ui.Click(screen, "HandleShowClick");
                Assert.Contains("PatientName=" + D.First + " Kumar", Shown(screen, "LabHeaderDS"));
                var results = Shown(screen, "LabResultDS");
                Assert.Contains("Test=" + D.Test, results);
                // The fields follow each other in this order. "3 - 7" comes from RangeFrom 3 and
                // RangeTo 7, and "*" from IsAbnormal being true.
                Assert.Contains("Result=7.9\nUnit=mg/dl\nNormalRange=3 - 7\nAbnormal=*", results);
            });
        }

        [Fact]
        public void ReportScreensTellTheUserWhenNoPatientIsChosen()
        {
            Ui.Run(() =>
            {
                // The selected patient is held in a static, so it is reset to make both screens
                // start with no patient chosen.
                SearchControlHeaderDisplay.PatientId = 0;
                var lab = Open("HandleOnLabReportClick");
                Ui.Click(lab, "HandleShowClick");
                Assert.Equal("Please select a patient", Ui.LastMessage);
                var cert = Open("HandleAttendanceCertClick");
                Ui.Click(cert, "HandleGenerateClick");
                Assert.Equal("Please select a patient", Ui.LastMessage);
            });
        }

        [Fact]
        public void PrescriptionReportShowsTheVisitsDiagnosisAndDrugs()
        {
            Ui.Run(() =>
            {
                var screen = Letter("HandlePrescriptionReportClick");
                var main = Shown(screen, "PrescriptionDS");
                Assert.Contains("PatientFullName=Mr. " + D.First + " Kumar", main);
                Assert.Contains("Diagnosis=" + D.Diagnosis, main);
                var drugs = Shown(screen, "MedicationDS");
                Assert.Contains(D.Drug, drugs);
                Assert.Contains("BD", drugs);
            });
        }

        [Fact]
        public void ReceiptRegisterListsTodaysReceiptsAndRefusesAReversedRange()
        {
            Ui.Run(() =>
            {
                var screen = Open("HandleReceiptRegisterClick");
                // The default date range includes today, so the fixture receipt is listed.
                Ui.Click(screen, "HandleShowClick");
                var rows = Shown(screen, "ReceiptDS");
                Assert.Contains("ReceiptNo=" + D.ReceiptNo + "\nDate=" + DateTime.Today.ToString("dd/MM/yyyy") + "\nPatientCode=" + D.Code + "\nPatientName=" + D.First + " Kumar", rows);
                Assert.Contains("Receipts=", Shown(screen, "ReceiptSummaryDS"));
                // A from date of tomorrow is later than the to date, so the screen refuses with a
                // message.
                Ui.Field<DateTimePicker>(screen, "m_fromDT").Value = DateTime.Today.AddDays(1);
                Ui.Click(screen, "HandleShowClick");
                Assert.Equal("To date can't be less than from date", Ui.LastMessage);
            });
        }

        [Fact]
        public void ReceiptQueryFindsThePatientsReceiptsWithDeleteForAdministratorsOnly()
        {
            Ui.Run(() =>
            {
                var screen = Open("HandleOnReceiptClicck");
                Ui.Field<Control>(screen, "m_patCodeTB").Text = D.Code;
                Ui.Click(screen, "HandlePatientCodeSearch");
                var row = Ui.Field<eMedGrid>(screen, "eMedGrid1").DataGridView.Rows.Cast<DataGridViewRow>().Single();
                // The expected name has two spaces before the last name.
                Assert.Equal(D.First + " " + " Kumar", row.Cells["PatientName"].Value);
                Assert.True(Ui.Field<Control>(screen, "kryptonButton2").Visible);
                // The roles are swapped for a second screen only, and the finally block restores
                // them so later tests keep the logged-in user's roles.
                var context = eMedContext.GetContext();
                var roles = context.UserRoles;
                try
                {
                    // With a role list holding only 2, the second receipt screen hides
                    // kryptonButton2.
                    context.UserRoles = new List<int> { 2 };
                    var doctorScreen = Open("HandleOnReceiptClicck");
                    Assert.False(Ui.Field<Control>(doctorScreen, "kryptonButton2").Visible);
                }
                finally { context.UserRoles = roles; }
            });
        }

        [Fact]
        public void DeletingAReceiptMovesItsAmountToTheInvoiceDiscount()
        {
            Ui.Run(() =>
            {
                // A separate receipt of 250 is used so that deleting it leaves the fixture receipt
                // in place.
                var receipt = NewReceipt(D.PatientId, 250);
                var screen = Open("HandleOnReceiptClicck");
                Ui.Field<Control>(screen, "m_receiptNo").Text = receipt.ReceiptNo.ToString();
                Ui.Click(screen, "HandleReceiptNoSearch");
                var grid = Ui.Field<eMedGrid>(screen, "eMedGrid1").DataGridView;
                grid.Rows[0].Selected = true;
                Ui.Click(screen, "HandleDeleteClick");
                Assert.Equal("", Ui.LastMessage);
                // Deleting removes the row from the grid. The stored receipt keeps its row, with
                // number and amount set to 0.
                Assert.Equal(0, grid.Rows.Count);
                using (var db = new eMedDBContext())
                {
                    var stored = db.DB.PaymentReceipts.Single(r => r.Id == receipt.Id);
                    Assert.Equal(0, stored.ReceiptNo);
                    Assert.Equal(0, stored.Amount);
                    var inv = db.DB.Invoices.Single(i => i.Id == receipt.InvoiceId);
                    // The deleted 250 moves to the invoice's Discount, and its received and net
                    // amounts drop to 0.
                    Assert.Equal(250, inv.Discount);
                    Assert.Equal(0, inv.AmountReceived);
                    Assert.Equal(0, inv.NetAmount);
                }
            });
        }

        [Fact]
        public void PrintReceiptShowsTheReceiptWithItsAmountAndPatient()
        {
            Ui.Run(() =>
            {
                long pid;
                // A new patient with only first and last name, so the printed name has no fixture
                // suffix or middle part.
                using (var db = new eMedDBContext()) { pid = Add(db, new PatientMaster { p_Code = Session.Unique("R"), p_firstName = "Rcpt", p_lastname = "Shah", CreatedOn = DateTime.Now }).Id; db.Commit(); }
                var receipt = NewReceipt(pid, 320);
                var screen = Open("HandleOnReceiptClicck");
                Ui.Field<Control>(screen, "m_receiptNo").Text = receipt.ReceiptNo.ToString();
                Ui.Click(screen, "HandleReceiptNoSearch");
                Ui.Field<eMedGrid>(screen, "eMedGrid1").DataGridView.Rows[0].Selected = true;
                // ModalWindow.Answer runs the click and inspects the modal PdfViewerFrm it opens,
                // which must show a rendered page.
                ModalWindow.Answer<PdfViewerFrm>(() => Ui.Click(screen, "HandlePrintReceipt"), f =>
                    Assert.True(All(f).OfType<PictureBox>().Any(), string.Join(" ", All(f).OfType<Label>().Select(l => l.Text))));
                var ctx = eMedContext.GetContext();
                var info = ServiceHelper.GetClient().GetReport(ctx.SyreToUser.Username, ctx.SyreToUser.Password, VellaRio.eMedDB.Enums.ReportType.RECEIPT_REPORT, receipt.Id, false);
                // The same receipt report is fetched from the service, and its document bytes are
                // read as ASCII to search for the printed lines.
                var pdf = Encoding.ASCII.GetString(ServiceHelper.GetClient().GetDocumentById(ctx.SyreToUser.Username, ctx.SyreToUser.Password, ctx.Facility.Id, info.MediaIdk__BackingField));
                Assert.Contains("Patient: Rcpt Shah", pdf);
                Assert.Contains("Amount received: 320.00", pdf);
            });
        }

        [Fact]
        public void RequisitionLetterListsTheTestsRequestedAtTheVisitForTheChosenLab()
        {
            Ui.Run(() =>
            {
                var screen = Open("HandleRequis");
                PickPatient(screen);
                PickVisit(screen);
                var tests = Ui.Field<eMedGrid>(screen, "m_labgrid").DataGridView;
                // The grid joins the requested test name and the requisition remark with ", ".
                Assert.Equal(D.Test + ", fasting", tests.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);
                Ui.Field<SearchLookUpEdit>(screen, "m_practDD").EditValue = D.LabId;
                Ui.Click(screen, "HandleGenerateClick");
                Assert.Equal("", Ui.LastMessage);
                var letter = Shown(screen, "RequisitionDS");
                Assert.Contains("Patient: Mr. " + D.First + " Kumar", letter);
                Assert.Contains(D.Lab, letter);
                Assert.Contains("Name=" + D.Test + ", fasting", Shown(screen, "TestsDS"));
            });
        }

        [Fact]
        public void ReferringDoctorNoteNeedsAPractitionerAndNamesTheDiagnosis()
        {
            Ui.Run(() =>
            {
                var screen = Open("HandleRefDocNote");
                PickPatient(screen);
                PickVisit(screen);
                // Without a practitioner chosen, loading is refused. Letter then reopens the
                // screen with the fixture lab practitioner as addressee.
                Ui.Click(screen, "HandleLoadResport");
                Assert.Equal("Please select a practitioner", Ui.LastMessage);
                screen = Letter("HandleRefDocNote", D.LabId);
                var note = Shown(screen, "RefDocDS");
                Assert.Contains("I examined Mr. Kumar on " + DateTime.Today.ToString("dd/MM/yyyy") + ". He suffers from " + D.Diagnosis, note);
                Assert.Contains("Dr. Asha Rao", note);
            });
        }

        [Fact]
        public void LabReplyTellsThePatientTheTestDateDiagnosisAndDrugs()
        {
            Ui.Run(() =>
            {
                var text = Shown(Letter("HandleLabReplyClick"), "LabReplyDS");
                Assert.Contains("Dear Mr. Kumar,", text);
                Assert.Contains("blood reports dated " + DateTime.Today.ToString("dd/MM/yyyy"), text);
                Assert.Contains("clinical diagnosis of  " + D.Diagnosis, text);
                // The drug line is numbered and combines brand name, generic name in brackets,
                // dose and frequency from the prescription concept.
                Assert.Contains("1. " + D.Drug + " (colchicine) 0.5 mg BD", text);
            });
        }

        [Fact]
        public void ImagingReplyNamesTheImagingCentre()
        {
            Ui.Run(() =>
            {
                var text = Shown(Letter("HandleImgReplyClick"), "ImagingReplyDS");
                Assert.Contains("imaging reports dated " + DateTime.Today.ToString("dd/MM/yyyy") + " of " + D.Lab, text);
                Assert.Contains("clinical diagnosis of  " + D.Diagnosis, text);
            });
        }

        [Fact]
        public void HospitalAdmissionNoteListsTheChosenHospitalsBedClasses()
        {
            Ui.Run(() =>
            {
                var screen = Letter("HandleHospitalAdmissionNote", D.HospitalId);
                var note = Shown(screen, "HospAdmissionDS");
                Assert.Contains("PatientName=Mr. " + D.First + "  Kumar", note);
                Assert.Contains("Diagnosis=" + D.Diagnosis, note);
                // Carriage returns are removed and every line feed becomes CRLF, so the match
                // holds whichever line endings the report text uses.
                Assert.Contains("12 Hill Road\r\n\r\nMumbai, 400050, Maharashtra\r\n\r\nTelephone: 022 26400000", note.Replace("\r", "").Replace("\n", "\r\n"));
                Assert.Contains("Class=" + D.BedClass, Shown(screen, "BedClassDS"));

                // A hospital saved without an address, as the Hospital manager allows.
                long bare, lost;
                using (var db = new eMedDBContext())
                {
                    bare = Add(db, new Hospital { Name = "Bare" + D.Code, AddressId = Add(db, new Address()).Id, ContactId = Add(db, new PersonContact()).Id }).Id;
                    // An address id that matches no row, and a phone number without its STD code.
                    lost = Add(db, new Hospital { Name = "Lost" + D.Code, AddressId = 0, ContactId = Add(db, new PersonContact { OffTelephone1 = "26400000" }).Id }).Id;
                    db.Commit();
                }
                note = Shown(Letter("HandleHospitalAdmissionNote", bare), "HospAdmissionDS");
                // With an empty address, "Medical Officer on Duty" stands in the address field
                // while the patient line is unchanged.
                Assert.Contains("HospitalAddress=Medical Officer on Duty", note);
                Assert.Contains("PatientName=Mr. " + D.First + "  Kumar", note);
                // With no STD code, the label is followed by two spaces before the number.
                Assert.Contains("Telephone:  26400000", Shown(Letter("HandleHospitalAdmissionNote", lost), "HospAdmissionDS"));
            });
        }

        /// <summary>Opens a certificate link, picks patient and visit, and generates with the option control as set by fill.</summary>
        static string Certificate(string link, Action<Control> fill)
        {
            var screen = Open(link);
            PickPatient(screen);
            PickVisit(screen);
            // fill receives the option control so each test can set dates and check boxes before
            // generating.
            fill(Ui.Field<Control>(screen, "_option"));
            Ui.Click(screen, "HandleGenerateClick");
            return Shown(screen, "CertificateDS");
        }

        [Fact]
        public void AttendanceCertificateCertifiesTheVisit()
        {
            Ui.Run(() =>
            {
                var cert = Certificate("HandleAttendanceCertClick", o => { });
                Assert.Equal("", Ui.LastMessage);
                Assert.Contains("CertContent=This is to certify that Mr. " + D.First + " Kumar attended the clinic for a health consult on " + DateTime.Today.ToString("dd/MM/yyyy"), cert);
                Assert.Contains("ReportTitle=CERTIFICATE OF ATTENDANCE", cert);
            });
        }

        [Fact]
        public void DxRxCertificateStatesTheDiagnosisSinceTheChosenDate()
        {
            Ui.Run(() =>
            {
                var cert = Certificate("HandleDxRxCert", o =>
                {
                    Ui.Field<DateTimePicker>(o, "m_leaveFrom").Value = new DateTime(2021, 3, 14);
                    // Only the year box is checked, so the certificate gives the start date as a
                    // year alone.
                    Ui.Field<CheckBox>(o, "m_year").Checked = true;
                    Ui.Field<CheckBox>(o, "m_month").Checked = Ui.Field<CheckBox>(o, "m_day").Checked = false;
                });
                Assert.Contains("suffers from " + D.Diagnosis + " since 2021 and was examined", cert);
            });
        }

        [Fact]
        public void LeaveCertificateGivesTheLeavePeriodAndRefusesAReversedOne()
        {
            Ui.Run(() =>
            {
                var cert = Certificate("HandleOnLeaveClicl", o =>
                {
                    Ui.Field<DateTimePicker>(o, "m_leaveFrom").Value = new DateTime(2024, 3, 5);
                    Ui.Field<DateTimePicker>(o, "m_leaveTo").Value = new DateTime(2024, 3, 9);
                });
                Assert.Contains("suffers from " + D.Diagnosis, cert);
                Assert.Contains("leave from occupational duties from 05/03/2024  to 09/03/2024.", cert);
                // Only the to date is set here, to a date earlier than the from date, so
                // generating is refused with this message.
                Certificate("HandleOnLeaveClicl", o => Ui.Field<DateTimePicker>(o, "m_leaveTo").Value = new DateTime(2024, 3, 1));
                Assert.Equal("To date can't be less than from date ", Ui.LastMessage);
            });
        }

        [Fact]
        public void SpecialistReferralAsksTheSpecialistAndKeepsTheEditedText()
        {
            Ui.Run(() =>
            {
                var screen = Letter("HandleSpecialistRefNote", D.LabId);
                var letter = Shown(screen, "SpecialistRefDS");
                Assert.Contains("Dear Dr Rao" + D.Code + ",", letter);
                Assert.Contains("Kindly examine Mr. " + D.First + " Kumar, aged ", letter);
                Assert.Contains("suffering from " + D.Diagnosis + ".", letter);
                var host = Ui.Field<Control>(screen, "reportCtr");
                // The edited body is saved through the report host. Reopening the letter shows it
                // in ReportBody, so the text is kept across screens.
                Ui.Field<Control>(host, "m_bodyTB").Text = "Please see " + D.First;
                Ui.Click(host, "HandleSaveTextClick");
                Assert.Contains("ReportBody=Please see " + D.First, Shown(Letter("HandleSpecialistRefNote", D.LabId), "SpecialistRefDS"));
            });
        }

        [Fact]
        public void AppointmentReportListsThePhysiciansAppointmentsInTheDateRange()
        {
            Ui.Run(() =>
            {
                var screen = Open("HandleOnAptClick");
                var clinic = Ui.Field<ComboBox>(screen, "m_clinicDD");
                // Items are matched by reading an Id property through reflection, so any item type
                // that has one works.
                clinic.SelectedItem = clinic.Items.Cast<object>().Single(o => (long)o.GetType().GetProperty("Id").GetValue(o) == 1);
                var phy = Ui.Field<ComboBox>(screen, "m_physicianDD");
                phy.SelectedItem = phy.Items.Cast<object>().Single(o => (long)o.GetType().GetProperty("Id").GetValue(o) == 1);
                Ui.Field<DateTimePicker>(screen, "m_startDT").Value = DateTime.Today;
                Ui.Field<DateTimePicker>(screen, "m_endDate").Value = DateTime.Today;
                Ui.Click(screen, "HandleGenerateReport");
                Assert.Equal("", Ui.LastMessage);
                Assert.Contains("PatCode=" + D.Code + "\nPatName=" + D.First + "  Kumar", Shown(screen, "AptViewDS"));
                Assert.Contains("PhysicianName=Administrator", Shown(screen, "ReportDS"));
                Ui.Field<DateTimePicker>(screen, "m_startDT").Value = DateTime.Today.AddDays(1);
                Ui.Field<DateTimePicker>(screen, "m_endDate").Value = DateTime.Today.AddDays(1);
                Ui.Click(screen, "HandleGenerateReport");
                // With the range moved to tomorrow, the fixture appointment made today at 11:00
                // falls outside it.
                Assert.DoesNotContain(D.Code, Shown(screen, "AptViewDS"));
            });
        }
    }
}
