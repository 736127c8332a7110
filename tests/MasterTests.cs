/*
 * Drives the master-data forms and checks their effect on the database behind
 * DBContext.ConnectionSring. Each test builds a form, fills its controls by field name and runs
 * its handlers, then counts rows with SQL. A small set of static helpers works the controls the
 * way a user does and queries the tables directly. Modal drives handlers that open a dialog, and
 * GridCrud runs the shared refuse, save, edit and delete round. Parent rows that a master needs
 * are inserted with Add before its form is created, so they appear in its lists. Each test finds
 * its own rows by the name it took from Session.Unique.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VellaRio.eMedApp;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Forms.Master;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using Xunit;
using Rx = VellaRio.eMedApp.Forms.Master.Prescription.Prescription;

namespace VellaRio.eMed.Tests
{
    /// <summary>
    /// Master menu, jobs 10-36 (MasterTests2 has 37-60): each master is created as MainForm's handler
    /// creates it, a row is added, edited and deleted through its own handlers and checked in the
    /// database. The cache is on, as the program runs it, and emptied before and after each test.
    /// </summary>
    public class MasterTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this constructor and Dispose bracket
        /// each test. Session.Login runs first, then the cache is switched on and emptied; Dispose
        /// empties it again so the next test starts with nothing cached.
        /// </summary>
        public MasterTests() { Session.Login(); CacheOn(); }
        public void Dispose() { CacheOn(); }

        /// <summary>Turns the cache on, emptied, so a test does not read the lists another filled.</summary>
        internal static void CacheOn()
        {
            CacheHelper.CacheEnabled = true;
            // Reflection reaches every public static field of CacheHelper and sets it to null,
            // passing over bool fields so they keep their value. Properties are not touched,
            // because only fields are listed.
            foreach (var f in typeof(CacheHelper).GetFields(BindingFlags.Public | BindingFlags.Static).Where(x => x.FieldType != typeof(bool)))
                f.SetValue(null, null);
        }

        /// <summary>
        /// Convert.ToString lets callers pass numbers as well as strings, and a null becomes an
        /// empty string. Get reads the same Text property back.
        /// </summary>
        internal static void Set(object f, string box, object text) { Ui.Field<Control>(f, box).Text = Convert.ToString(text); }
        internal static string Get(object f, string box) { return Ui.Field<Control>(f, box).Text; }
        internal static ComboBox Combo(object f, string name) { return Ui.Field<ComboBox>(f, name); }
        internal static void Check(object f, string box)
        {
            var c = Ui.Field<Control>(f, box);
            // Only a RadioButton or a CheckBox is accepted; any other control fails the cast with
            // an InvalidCastException. This helper only ever sets Checked to true and never clears
            // it.
            if (c is RadioButton r) r.Checked = true; else ((CheckBox)c).Checked = true;
        }

        /// <summary>Chooses the item shown as text, as the user does.</summary>
        internal static void Pick(object f, string combo, string text)
        {
            var cb = Combo(f, combo);
            // The comparison uses GetItemText, the text the combo displays, so it works for plain
            // strings and for bound objects alike. When two items show the same text, the first
            // one wins.
            var item = cb.Items.Cast<object>().FirstOrDefault(i => cb.GetItemText(i) == text);
            // A missing item fails here, naming the combo, instead of surfacing later as a wrong
            // row count.
            Assert.True(item != null, "'" + text + "' is not listed in " + combo);
            // Changing SelectedItem in code raises the combo's selection events, so the form
            // reacts as it would to a user's choice.
            cb.SelectedItem = item;
            Ui.Pump();
        }

        /// <summary>Selects the grid row whose column shows value and double-clicks it.</summary>
        internal static void Row(object f, string col, string value, string grid = "eMedGrid1")
        {
            var g = Ui.Field<eMedGrid>(f, grid).DataGridView;
            // The new-row placeholder is skipped. Cells are matched by column name and compared as
            // strings, so a numeric column must match its ToString form.
            var row = g.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => !r.IsNewRow && Convert.ToString(r.Cells[col].Value) == value);
            Assert.True(row != null, "'" + value + "' is not in the grid");
            // A DataGridView will not accept an invisible cell as its CurrentCell, so the first
            // visible cell of the found row is used; this also moves the current row to the match.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
            // The event arguments carry the current cell's column and the found row's index, so
            // the double-click handler reads the row that was just selected.
            Ui.Call(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row.Index));
            Ui.Pump();
        }

        internal static object Q(string sql, params object[] args)
        {
            using (var c = new SqlConnection(DBContext.ConnectionSring))
            using (var cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        internal static int Count(string table, string where, params object[] args) { return Convert.ToInt32(Q("select count(*) from " + table + " where " + where, args)); }
        /// <summary>
        /// max(Id) picks the highest matching Id. When nothing matches, SQL returns NULL, which
        /// comes back as DBNull, and Convert.ToInt64 then throws.
        /// </summary>
        internal static long Id(string table, string where, params object[] args) { return Convert.ToInt64(Q("select max(Id) from " + table + " where " + where, args)); }
        internal static void Saved(int expected, string table, string where, params object[] args)
        {
            // The failure text shows the where clause, its arguments and Ui.LastMessage next to
            // the expected count, so a failed save can be read from the test output.
            Assert.True(Count(table, where, args) == expected, table + " where " + where + " [" + string.Join(", ", args) + "] should count " + expected + "; last message: " + Ui.LastMessage);
        }

        /// <summary>Inserts a parent row the master under test needs; returns its Id.</summary>
        internal static long Add(string table, string cols, params object[] vals)
        {
            // For example, three values give "@p0,@p1,@p2", which Q binds in the same order as the
            // names in cols.
            string ps = string.Join(",", vals.Select((v, i) => "@p" + i));
            // The insert yields no result set, so ExecuteScalar reads the select that follows it.
            // SCOPE_IDENTITY gives the identity created by this insert; it is cast to varchar and
            // parsed back by Convert.ToInt64.
            return Convert.ToInt64(Q("insert into " + table + " (" + cols + ") values (" + ps + "); SELECT CAST(SCOPE_IDENTITY() AS varchar(100)) AS Id", vals));
        }

        /// <summary>
        /// The row is stored with middle name "M" and last name "Doc". The tests pick it by
        /// different texts: first + " Doc" in the lab test group list, and first + " M Doc" in the
        /// imaging group list.
        /// </summary>
        internal static long Practitioner(string first) { return Add("MedicalPractioner", "FirstName,Middlename,Lastname", first, "M", "Doc"); }

        /// <summary>
        /// Runs open (a handler that shows dialog T modally, as the program does) and works the dialog
        /// with act once it is up; a dialog left open is closed so the test cannot hang.
        /// </summary>
        internal static void Modal<T>(Action open, Action<T> act) where T : Form
        {
            // Both locals are written inside the tick handler and read after open returns. A Forms
            // timer ticks on the thread that runs the message loop, so both happen on the test's
            // own thread.
            Exception error = null;
            bool seen = false;
            // A System.Windows.Forms.Timer ticks through the message loop, and a modal dialog runs
            // its own loop. That is why the tick fires while open() is still blocked inside the
            // dialog.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a visible form of type T counts, so a form that is created but not yet
                // shown is passed over until a later tick.
                var d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (d == null) return;
                // The timer is stopped before act runs, so a later tick cannot work the same
                // dialog a second time while act is still running.
                t.Stop();
                seen = true;
                // An exception thrown inside a tick would surface inside the dialog's message
                // loop. It is therefore kept here and rethrown once open has returned.
                try { act(d); } catch (Exception ex) { error = ex; }
                // Closing the dialog ends its modal loop, which lets open return. A dialog that
                // act already closed or disposed is left alone.
                if (!d.IsDisposed && d.Visible) d.Close();
            };
            t.Start();
            open();
            t.Dispose();
            // The rethrown exception names the dialog type and keeps the original as its
            // InnerException.
            if (error != null) throw new Exception(typeof(T).Name + ": " + error.Message, error);
            // If open never showed a T, no tick found one and seen stayed false, so the test fails
            // here.
            Assert.True(seen, typeof(T).Name + " was not shown; last message: " + Ui.LastMessage);
        }

        /// <summary>
        /// The common path of a grid master: saving with nothing filled is refused with a message and
        /// adds no row; a filled row is saved, double-clicked, renamed and saved, then deleted.
        /// </summary>
        internal static void GridCrud(Form f, string table, string extra = "", string col = "Name", string box = "m_nameTB",
            Action fill = null, string refuse = "", string gridCol = null)
        {
            // Rows with an empty or null value in col are counted before the blank save. If the
            // refused save added a row anyway, the count at the next check would differ.
            int empty = Count(table, col + "='' or " + col + " is null");
            Ui.Click(f, "HandleSaveClick");
            // With refuse left at its default "", Contains always passes. The NotEqual check that
            // follows is what requires that some message was set.
            Assert.Contains(refuse, Ui.LastMessage);
            Assert.NotEqual("", Ui.LastMessage);
            Assert.Equal(empty, Count(table, col + "='' or " + col + " is null"));
            // fill runs before the name is typed, so a caller can choose parent combos and fill
            // other required boxes for the saves that follow.
            fill?.Invoke();
            var name = Session.Unique(table);
            Set(f, box, name);
            Ui.Click(f, "HandleSaveClick");
            // extra is appended only to the checks that expect one row, and it carries its own
            // leading " and ". The checks for zero rows use col alone, so any leftover row with
            // the old name fails them.
            Saved(1, table, col + "=@p0" + extra, name);
            // gridCol names the grid column when it differs from the database column col; when
            // gridCol is null, col serves for both.
            Row(f, gridCol ?? col, name);
            // The double-click must load the row back into box. That is what makes the next save
            // an edit of this row rather than a new one.
            Assert.Equal(name, Get(f, box));
            Set(f, box, name + "b");
            Ui.Click(f, "HandleSaveClick");
            // Renaming must update the same row: the old name must now count 0 and the new name 1.
            Saved(0, table, col + "=@p0", name);
            Saved(1, table, col + "=@p0" + extra, name + "b");
            // The row is picked again by its new name so that the delete handler acts on the
            // edited row.
            Row(f, gridCol ?? col, name + "b");
            Ui.Click(f, "HandleDeleteClick");
            Saved(0, table, col + "=@p0", name + "b");
        }

        [Fact]
        public void BankMasterSavesEditsAndDeletesBanksAddedInOneSessionAndShowsASeededBank()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new BankMasterForm()))
                {
                    var name = Session.Unique("Bank");
                    // Saving the untouched form must be refused before anything is typed.
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("bank name", Ui.LastMessage);
                    Set(f, "m_bankNameTB", name); Set(f, "m_bankCodeTB", "BC1"); Pick(f, "m_cityCB", "Pune");
                    Ui.Click(f, "HandleSaveClick");
                    // The new row must hold both the code and the city chosen in m_cityCB; the
                    // where clause checks the city by its id.
                    Saved(1, "BankMaster", "Name=@p0 and Code='BC1' and CityId=2", name);
                    Set(f, "m_bankNameTB", name + "2");
                    Ui.Click(f, "HandleSaveClick");
                    // After the first save, the test expects the city to need choosing again, so a
                    // second bank carrying only a new name is refused.
                    Assert.Contains("select city", Ui.LastMessage);
                    Pick(f, "m_cityCB", "Pune");
                    // This stores a second bank named name + "2". It stays in the table and is
                    // picked again near the end.
                    Ui.Click(f, "HandleSaveClick");
                    Pick(f, "m_bankSearchCB", name);
                    // Picking the saved bank in the search combo must load its code and its city
                    // back into the form.
                    Assert.Equal("BC1", Get(f, "m_bankCodeTB"));
                    Assert.Equal("Pune", Combo(f, "m_cityCB").Text);
                    Set(f, "m_bankNameTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "BankMaster", "Name=@p0", name);
                    // The edit keeps the city, and the earlier name no longer exists in the table.
                    Saved(1, "BankMaster", "Name=@p0 and CityId=2", name + "b");
                    Pick(f, "m_bankSearchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "BankMaster", "Name=@p0", name + "b");
                    var cb = Combo(f, "m_bankSearchCB");
                    // The deleted name must be gone from the search combo as well as from the
                    // table.
                    Assert.DoesNotContain(name + "b", cb.Items.Cast<object>().Select(cb.GetItemText));
                    Pick(f, "m_bankSearchCB", name + "2");
                    // A bank not made by this test must also load its own values, with an empty
                    // pin code box.
                    Pick(f, "m_bankSearchCB", "HDFC Bank");
                    Assert.Equal("", Get(f, "m_pinCodeTB"));
                    Assert.Equal("HDFC", Get(f, "m_bankCodeTB"));
                    Assert.Equal("Mumbai", Combo(f, "m_cityCB").Text);
                }
            });
        }

        [Fact]
        public void InsuranceMasterSavesACompanyWithAddressAndContactThenEditsAndDeletesIt()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new InsuranceMaster()))
                {
                    var name = Session.Unique("Ins");
                    // The search combo starts on its first item.
                    Assert.Equal(0, Combo(f, "m_searchCB").SelectedIndex);
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("enter a name", Ui.LastMessage);
                    Set(f, "m_genInfoCodeTB", "IC"); Set(f, "m_nameTB", name);
                    Ui.Click(f, "HandleSaveClick");
                    // Saving also creates an address row and a contact row; both ids must be above
                    // zero.
                    Saved(1, "InsuranceCompanyMaster", "Name=@p0 and AddressId>0 and ContactId>0", name);
                    // The AddressId is read now so the test can later check that an edit reuses it
                    // and that delete removes it.
                    long address = Convert.ToInt64(Q("select AddressId from InsuranceCompanyMaster where Name=@p0", name));
                    // After the save, the form is on its second tab; the test goes back to the
                    // first tab before editing the name.
                    Assert.Equal(1, Ui.Field<TabControl>(f, "tabControl1").SelectedIndex);
                    Ui.Field<TabControl>(f, "tabControl1").SelectedIndex = 0;
                    Set(f, "m_nameTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "InsuranceCompanyMaster", "Name=@p0", name);
                    Saved(1, "InsuranceCompanyMaster", "Name=@p0 and AddressId=@p1", name + "b", address);
                    Pick(f, "m_searchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "InsuranceCompanyMaster", "Name=@p0", name + "b");
                    // Deleting the company must also remove its address row.
                    Saved(0, "Address", "Id=@p0", address);
                }
            });
        }

        [Fact]
        public void TpaMasterSavesEditsAndDeletesATpaWithItsAddress()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new TPAMasterForm()))
                {
                    // The table stores the name in NAME while the grid column is Name, hence
                    // gridCol. extra checks that address and contact ids were created on save.
                    GridCrud(f, "TPAMaster", " and AddressId>0 and PersonContactId>0", "NAME", refuse: "name", gridCol: "Name");
                }
            });
        }

        [Fact]
        public void MedicalSpecialityMasterNeedsATypeAndANumericCode()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new MedicalSpecialistMasterForm()))
                {
                    Set(f, "m_nameTB", "x");
                    Ui.Click(f, "HandleSaveClick");
                    // A name alone is refused until a type is chosen.
                    Assert.Contains("select a type", Ui.LastMessage);
                    Pick(f, "m_typeCB", "Specialist"); Set(f, "m_codeTB", "A1");
                    Ui.Click(f, "HandleSaveClick");
                    // A code that is not a number is refused with a message containing "number".
                    Assert.Contains("number", Ui.LastMessage);
                    // The name is cleared so that GridCrud's first save runs with an empty name.
                    // The type and the numeric code 7 stay set for the saves that follow.
                    Set(f, "m_nameTB", ""); Set(f, "m_codeTB", "7");
                    GridCrud(f, "Speciality", " and type='Specialist' and Code='7'", refuse: "speciality");
                }
            });
        }

        [Fact]
        public void MedicalPractitionerMasterSavesThroughItsEditorThenEditsAndDeletes()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new MedicalPractionerMasterForm()))
                {
                    // Editing happens on the MedicalPracticenerCnt control inside the form,
                    // through its own save handler. The grid and the delete handler belong to the
                    // form.
                    var c = Ui.Field<MedicalPracticenerCnt>(f, "medicalPracticenerCnt1");
                    var name = Session.Unique("Doc");
                    Ui.Click(c, "HandleSaveGeneralInfoClick");
                    Assert.Contains("firstname", Ui.LastMessage);
                    Set(c, "m_firstNameTB", name);
                    Ui.Click(c, "HandleSaveGeneralInfoClick");
                    Assert.Contains("select title", Ui.LastMessage);
                    // With a first name but no title, the save is refused and nothing is stored.
                    Saved(0, "MedicalPractioner", "FirstName=@p0", name);
                    // The title is chosen by index rather than by its text.
                    Combo(c, "m_titleDD").SelectedIndex = 1; Set(c, "m_lastNameTB", "Rao");
                    Ui.Click(c, "HandleSaveGeneralInfoClick");
                    Assert.Equal("Details saved", Ui.LastMessage);
                    // Saving also creates the clinical address and the contact; both ids must be
                    // set.
                    Saved(1, "MedicalPractioner", "FirstName=@p0 and ClinicalAddressId is not null and PersonContactID is not null", name);
                    // Double-clicking the practitioner in the form's grid must load it into the
                    // control, last name included.
                    Row(f, "FirstName", name);
                    Assert.Equal("Rao", Get(c, "m_lastNameTB"));
                    Set(c, "m_firstNameTB", name + "b");
                    Ui.Click(c, "HandleSaveGeneralInfoClick");
                    Saved(0, "MedicalPractioner", "FirstName=@p0", name);
                    Saved(1, "MedicalPractioner", "FirstName=@p0 and Lastname='Rao'", name + "b");
                    // The delete relies on the practitioner chosen at the earlier double-click
                    // still being current after the edit.
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "MedicalPractioner", "FirstName=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void DrugGroupMasterSavesEditsAndDeletesAGroup()
        {
            Ui.Run(() => { using (var f = Ui.Show(new DrugGroupMasterForm())) GridCrud(f, "DrugGroup", refuse: "drug group"); });
        }

        [Fact]
        public void GenericMasterNeedsADrugGroup()
        {
            var group = Session.Unique("DG");
            // The parent group is inserted through SQL before the form is created, so the form
            // finds it when it builds its lists. Its id is placed into extra as a literal.
            long id = Add("DrugGroup", "Name", group);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new GenericMasterForm()))
                    GridCrud(f, "GenericMaster", " and DrugGroupId=" + id, fill: () => Pick(f, "m_drugGroupCB", group), refuse: "drug group");
            });
        }

        [Fact]
        public void DrugMasterNeedsAGenericAndSavesEditsAndDeletesADrug()
        {
            var generic = Session.Unique("Gen");
            long group = Add("DrugGroup", "Name", Session.Unique("DG"));
            // A generic is inserted under a new group. The saved drug must carry the generic's
            // name and that group's id.
            Add("GenericMaster", "Name,DrugGroupId", generic, group);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new DrugMasterForm()))
                {
                    var brand = Session.Unique("Brand");
                    Set(f, "m_brandNameTB", brand);
                    Ui.Click(f, "HandleSaveClick");
                    Assert.Contains("generic name", Ui.LastMessage);
                    // A brand name alone is refused for the missing generic, and no drug row is
                    // stored.
                    Saved(0, "Drug", "drug_brandname=@p0", brand);
                    Pick(f, "m_genericNameCB", generic); Pick(f, "m_formulationCB", "Syrup");
                    // The first route in the checked list is ticked.
                    Ui.Field<CheckedListBox>(f, "m_routesCL").SetItemChecked(0, true);
                    Check(f, "m_requireCK");
                    Ui.Click(f, "HandleSaveClick");
                    // The stored row must carry the generic's name and its group's id, with
                    // drug_row and requiredate both equal to 1 after the choices above.
                    Saved(1, "Drug", "drug_brandname=@p0 and Drug_Name=@p1 and DrugGr_ID=@p2 and drug_row=1 and requiredate=1", brand, generic, group);
                    long id = Id("Drug", "drug_brandname=@p0", brand);
                    var lookup = Ui.Field<SearchLookUpEdit>(f, "m_drugDD");
                    // The drug is chosen in the DevExpress SearchLookUpEdit by setting EditValue
                    // to its Id. This must load the brand and the generic back into the form.
                    lookup.EditValue = id;
                    Assert.Equal(brand, Get(f, "m_brandNameTB"));
                    Assert.Equal(generic, Combo(f, "m_genericNameCB").Text);
                    Set(f, "m_brandNameTB", brand + "b");
                    Ui.Click(f, "HandleSaveClick");
                    // The edit must keep the same Id.
                    Saved(1, "Drug", "Id=@p0 and drug_brandname=@p1", id, brand + "b");
                    // EditValue is set again so that the delete acts on this drug.
                    lookup.EditValue = id;
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Drug", "Id=@p0", id);
                }
            });
        }

        [Fact]
        public void DrugPrescriptionMasterCreatesEditsAndDeletesATemplateThroughItsDialog()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new DrugPrescriptionMasterForm()))
                {
                    var name = Session.Unique("Rx");
                    // HandleNewClick shows the Rx dialog modally; everything in the lambda runs
                    // while that dialog is open.
                    Modal<Rx>(() => Ui.Click(f, "HandleNewClick"), d =>
                    {
                        Set(d, "m_nameTB", name);
                        Ui.Click(d, "HandleSaveClick");
                        Assert.Contains("code", Ui.LastMessage);
                        // A name without a code is refused inside the dialog, and no template row
                        // is stored.
                        Saved(0, "DrugperfomaMain", "Drugperfoma_desc=@p0", name);
                        Set(d, "m_code", "RX1");
                        Ui.Click(d, "HandleSaveClick");
                    });
                    // This runs after Modal returns, once the dialog has closed.
                    Saved(1, "DrugperfomaMain", "Drugperfoma_desc=@p0 and Drugperfoma_code='RX1'", name);
                    // HandleEditClick opens the same dialog for the template just saved, and it
                    // must come up with the name filled in.
                    Modal<Rx>(() => Ui.Click(f, "HandleEditClick"), d =>
                    {
                        Assert.Equal(name, Get(d, "m_nameTB"));
                        Set(d, "m_nameTB", name + "b");
                        Ui.Click(d, "HandleSaveClick");
                    });
                    Saved(0, "DrugperfomaMain", "Drugperfoma_desc=@p0", name);
                    Saved(1, "DrugperfomaMain", "Drugperfoma_desc=@p0", name + "b");
                    // The delete acts from the master form on the edited template without choosing
                    // it again.
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "DrugperfomaMain", "Drugperfoma_desc=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void FormulationMasterSavesEditsAndDeletesAFormulation()
        {
            Ui.Run(() => { using (var f = Ui.Show(new FormulationMasterForm())) GridCrud(f, "FormulationMaster", refuse: "formulation"); });
        }

        [Fact]
        public void RouteMasterSavesEditsAndDeletesARoute()
        {
            Ui.Run(() => { using (var f = Ui.Show(new RouteMasterForm())) GridCrud(f, "Routemaster", refuse: "route"); });
        }

        [Fact]
        public void DiagnosisMasterSavesUnderTheChosenSubSubGroupAndNeedsANumericOrder()
        {
            var group = Session.Unique("SSG");
            // The parent sub-sub-group is inserted with 0 for its sub-group id and its display
            // order; the form only needs to list it.
            long id = Add("DiagnosisSubsubGr", "Name,DiagnosisSubGroupId,DisplayOrder", group, 0, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new DiagnosisMasterForm()))
                {
                    // The parent is chosen before GridCrud runs, so every save in the round goes
                    // under it; its id is checked through extra.
                    Pick(f, "m_groupDescCB", group);
                    // The refused first save must mention "numeric". fill then gives the code D1
                    // and display order 3 before the name is typed.
                    GridCrud(f, "Diagnosis", " and SubSubGroupId=" + id + " and Code='D1'", box: "m_diagnosisTB", refuse: "numeric",
                        fill: () => { Set(f, "m_diagnosisCodeTB", "D1"); Set(f, "m_displayOrderTB", "3"); });
                }
            });
        }

        [Fact]
        public void DiagnosisSubSubGroupMasterSavesUnderTheChosenSubGroup()
        {
            var group = Session.Unique("SG");
            // Only the direct parent is inserted, with 0 for its group id and display order.
            long id = Add("DiagnosissubGr", "Name,DiagnosisGroupId,DisplayOrder", group, 0, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new Sub_SubGroupMasterForm()))
                {
                    Pick(f, "m_groupDescCB", group);
                    GridCrud(f, "DiagnosisSubsubGr", " and DiagnosisSubGroupId=" + id, box: "m_diagnosisTB", refuse: "name",
                        fill: () => Set(f, "m_displayOrderTB", "2"));
                }
            });
        }

        [Fact]
        public void DiagnosisSubGroupMasterSavesUnderTheChosenGroup()
        {
            var group = Session.Unique("G");
            // The parent group is inserted with display order 0.
            long id = Add("DiagnosisGroup", "Name,DisplayOrder", group, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new SubGroupMasterForm()))
                {
                    Pick(f, "m_groupDescCB", group);
                    GridCrud(f, "DiagnosissubGr", " and DiagnosisGroupId=" + id, box: "m_diagnosisTB", refuse: "name",
                        fill: () => Set(f, "m_displayOrderTB", "2"));
                }
            });
        }

        [Fact]
        public void DiagnosisGroupMasterSavesEditsAndDeletesAGroup()
        {
            Ui.Run(() =>
            {
                // Display order 4 is typed by fill and checked through extra on every one-row
                // count.
                using (var f = Ui.Show(new DiagnosisGroupMaster()))
                    GridCrud(f, "DiagnosisGroup", " and DisplayOrder=4", refuse: "diagnosis group", fill: () => Set(f, "m_displayOrderTB", "4"));
            });
        }

        [Fact]
        public void SymptomGroupMasterSavesEditsAndDeletesAGroup()
        {
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new SymptomGroupMasterForm()))
                {
                    var name = Session.Unique("SyG");
                    Ui.Click(f, "HandleSaveClick");
                    // Saving the untouched form is refused with a message about the symptom group.
                    Assert.Contains("symptom group", Ui.LastMessage);
                    Set(f, "m_symptomNameTB", name); Set(f, "m_displayOrderTB", "5");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "SymptomGroup", "Name=@p0 and DisplayOrder=5", name);
                    Pick(f, "m_symptomSearchCB", name);
                    // Picking the group in the search combo must load its display order back.
                    Assert.Equal("5", Get(f, "m_displayOrderTB"));
                    Set(f, "m_symptomNameTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "SymptomGroup", "Name=@p0", name);
                    Saved(1, "SymptomGroup", "Name=@p0", name + "b");
                    Pick(f, "m_symptomSearchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "SymptomGroup", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void SymptomMasterSavesASymptomInItsGroupThenEditsAndDeletesIt()
        {
            var group = Session.Unique("SyG");
            // The parent group is inserted first so the form lists it; its id is the expected
            // symptgr_ID.
            long id = Add("SymptomGroup", "Name,DisplayOrder", group, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new SymptomMasterForm()))
                {
                    var name = Session.Unique("Sym");
                    Pick(f, "m_groupNameCB", group);
                    Set(f, "m_symptomNameTB", name); Set(f, "m_displayOrderTB", "1"); Set(f, "m_probableResultTB", "fever");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "Symptom", "Name=@p0 and symptgr_ID=@p1 and PROBABLE_RESULTS='fever'", name, id);
                    Pick(f, "m_symptomSearchCB", name);
                    // Loading the symptom must also select its group in the group combo.
                    Assert.Equal(group, Combo(f, "m_groupNameCB").Text);
                    Set(f, "m_symptomNameTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "Symptom", "Name=@p0", name);
                    Saved(1, "Symptom", "Name=@p0 and symptgr_ID=@p1", name + "b", id);
                    Pick(f, "m_symptomSearchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Symptom", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void ClinicalSignMasterSavesASignInItsGroupThenEditsAndDeletesIt()
        {
            var group = Session.Unique("CSG");
            // The parent group is inserted under main group id 0, which the form does not need to
            // list.
            long id = Add("ClinicalSignGr", "Name,CliniSignMainGrId,DisplayOrder", group, 0, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new ClinicalSignMasterForm()))
                {
                    var name = Session.Unique("Sign");
                    Pick(f, "m_groupNameCB", group);
                    // Choosing m_inPairYRB must store IsInpair as 1.
                    Set(f, "m_clinicalSignNameTB", name); Set(f, "m_displayOrderTB", "1"); Check(f, "m_inPairYRB");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(1, "Clinicalsign", "Name=@p0 and ClinicalSignGroupId=@p1 and IsInpair=1", name, id);
                    Pick(f, "m_clinicalSearchCB", name);
                    Assert.Equal(group, Combo(f, "m_groupNameCB").Text);
                    Set(f, "m_clinicalSignNameTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "Clinicalsign", "Name=@p0", name);
                    Saved(1, "Clinicalsign", "Name=@p0 and ClinicalSignGroupId=@p1 and IsInpair=1", name + "b", id);
                    Pick(f, "m_clinicalSearchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Clinicalsign", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void ClinicalSignGroupMasterNeedsAMainGroup()
        {
            var main = Session.Unique("CSM");
            // The main group is inserted first; fill picks it, and extra checks its id.
            long id = Add("ClinicalSignMainGr", "Name", main);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new ClinicalSignGroupMasterForm()))
                    GridCrud(f, "ClinicalSignGr", " and CliniSignMainGrId=" + id, fill: () => Pick(f, "m_mainGroupCB", main), refuse: "main group");
            });
        }

        [Fact]
        public void ClinicalSignListsAGroupAddedInClinicalSignGroupAfterItWasOpened()
        {
            var main = Session.Unique("CSM");
            long id = Add("ClinicalSignMainGr", "Name", main);
            // One group is added under the new main group, so the list read by the first form
            // below already holds a row.
            Add("ClinicalSignGr", "Name,CliniSignMainGrId,DisplayOrder", Session.Unique("CSG"), id, 0);
            Ui.Run(() =>
            {
                // Its group list is read and kept (an empty list is read again).
                using (Ui.Show(new ClinicalSignMasterForm())) { }
                // A fresh group name is made here, after the first form has read and kept its
                // group list.
                var group = Session.Unique("CSG");
                using (var f = Ui.Show(new ClinicalSignGroupMasterForm()))
                {
                    Pick(f, "m_mainGroupCB", main);
                    Set(f, "m_nameTB", group);
                    Ui.Click(f, "HandleSaveClick");
                }
                // Pick fails unless the reopened form lists the group saved in between, even
                // though the cache was enabled throughout.
                using (var f = Ui.Show(new ClinicalSignMasterForm()))
                    Pick(f, "m_groupNameCB", group);
            });
        }

        [Fact]
        public void ClinicalSignMainGroupMasterSavesEditsAndDeletesAGroup()
        {
            // The refused first save must mention "main group".
            Ui.Run(() => { using (var f = Ui.Show(new ClinicalSignMainGroupMasterForm())) GridCrud(f, "ClinicalSignMainGr", refuse: "main group"); });
        }

        [Fact]
        public void LaboratoryTestGroupMasterSavesAGroupUnderAPractitioner()
        {
            var doc = Session.Unique("Doc");
            // A practitioner is inserted through SQL; its id is checked through extra.
            long id = Practitioner(doc);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new LaboratoryTestGroupMasterForm()))
                    GridCrud(f, "LabTestGroupMaster", " and MedicalPractitionerId=" + id, box: "m_labTestGNameTB", refuse: "name",
                        fill: () => { Pick(f, "m_medicalPractCB", doc + " Doc"); Set(f, "m_displayOrderTB", "1"); });
            });
        }

        [Fact]
        public void LaboratoryProfileMasterNeedsATestGroup()
        {
            var group = Session.Unique("LG");
            // The parent lab group is inserted with practitioner id 0 and display order 0.
            long id = Add("LabTestGroupMaster", "Name,MedicalPractitionerId,DisplayOrder", group, 0, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new Profile_Laboratory_MasterForm()))
                {
                    // The profile name lives in the labtest_commonname column of CommonName, which
                    // also serves as the grid column. The rate 250 is checked through extra.
                    GridCrud(f, "CommonName", " and labgroupid=" + id + " and labtest_rate=250", "labtest_commonname", refuse: "test group",
                        fill: () => { Pick(f, "m_labGroupCB", group); Set(f, "m_rateTB", "250"); });
                }
            });
        }

        [Fact]
        public void LaboratoryTestMasterNeedsAGroupAndAProfileOfThatGroup()
        {
            var group = Session.Unique("LG");
            var profile = Session.Unique("LP");
            long gid = Add("LabTestGroupMaster", "Name,MedicalPractitionerId,DisplayOrder", group, 0, 0);
            long pid = Add("CommonName", "labtest_commonname,labgroupid,labtest_rate,commonname_displayorder", profile, gid, 0, 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new LaboratoryTestMasterForm()))
                {
                    var name = Session.Unique("Lab");
                    Set(f, "m_nameTB", name); Set(f, "m_rateTB", "10"); Set(f, "m_displayOrderTB", "1"); Set(f, "m_unitTB", "mg/dl");
                    Ui.Click(f, "HandleSaveClick");
                    // Without a group, the save is refused for the lab test group.
                    Assert.Contains("labtest group", Ui.LastMessage);
                    Pick(f, "m_groupCB", group);
                    Ui.Click(f, "HandleSaveClick");
                    // With a group but no profile, it is refused again and nothing is stored.
                    Assert.Contains("lab profile", Ui.LastMessage);
                    Saved(0, "LabTestMaster", "Name=@p0", name);
                    // The profile is listed once its group is chosen, and the test type is picked
                    // by its text.
                    Pick(f, "m_labProfile", profile); Pick(f, "m_testTypeCB", "Numeric");
                    Ui.Click(f, "HandleSaveClick");
                    // The row must link the group and the profile by id, and it keeps the unit and
                    // the test type text.
                    Saved(1, "LabTestMaster", "Name=@p0 and LabtestGroupId=@p1 and CommonId=@p2 and Unit='mg/dl' and Charnum='Numeric'", name, gid, pid);
                    Pick(f, "m_searchCB", name);
                    // Loading the test must bring back its profile and type in their combos.
                    Assert.Equal(profile, Combo(f, "m_labProfile").Text);
                    Assert.Equal("Numeric", Combo(f, "m_testTypeCB").Text);
                    Set(f, "m_nameTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "LabTestMaster", "Name=@p0", name);
                    Saved(1, "LabTestMaster", "Name=@p0 and CommonId=@p1", name + "b", pid);
                    Pick(f, "m_searchCB", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "LabTestMaster", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void ImagingGroupMasterNeedsAPractitioner()
        {
            var doc = Session.Unique("Doc");
            long pid = Practitioner(doc);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new ImagingGroupMasterForm()))
                {
                    var name = Session.Unique("IG");
                    Set(f, "m_imagingGroupNameTB", name);
                    Ui.Click(f, "HandleSaveClick");
                    // A name without a practitioner is refused, and nothing is stored.
                    Assert.Contains("practitioner", Ui.LastMessage);
                    Saved(0, "ImagingGroup", "Name=@p0", name);
                    Pick(f, "m_medicalPrectitionerCB", doc + " M Doc"); Set(f, "m_displayOrderTB", "2");
                    Ui.Click(f, "HandleSaveClick");
                    // The saved group must hold I_O 'I' and display order 2.
                    Saved(1, "ImagingGroup", "Name=@p0 and MedicalPractitionerId=@p1 and I_O='I' and DisplayOrder=2", name, pid);
                    // Picking the group in m_imgGrpDD must load its display order back.
                    Pick(f, "m_imgGrpDD", name);
                    Assert.Equal("2", Get(f, "m_displayOrderTB"));
                    Set(f, "m_imagingGroupNameTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "ImagingGroup", "Name=@p0", name);
                    Saved(1, "ImagingGroup", "Name=@p0 and MedicalPractitionerId=@p1", name + "b", pid);
                    Pick(f, "m_imgGrpDD", name + "b");
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "ImagingGroup", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void ImagingMasterAddsAndEditsThroughItsDialogAndDeletes()
        {
            var group = Session.Unique("IG");
            // The group is inserted with I_O 'I' and display order 0.
            long gid = Add("ImagingGroup", "Name,I_O,DisplayOrder", group, "I", 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new ImagingMasterForm()))
                {
                    var name = Session.Unique("Img");
                    Ui.Click(f, "HandleAddClick");
                    // Before a group is chosen, HandleAddClick only gives a message.
                    Assert.Contains("select a group", Ui.LastMessage);
                    Pick(f, "m_searchCB", group);
                    // With a group chosen, the same handler opens AddImagingMasterForm modally.
                    Modal<AddImagingMasterForm>(() => Ui.Click(f, "HandleAddClick"), d =>
                    {
                        Set(d, "m_nameTB", name); Set(d, "m_rateTB", "150");
                        Ui.Click(d, "HandleSaveClick");
                    });
                    // The new row must carry the chosen group, I_O 'I' and rate 150.
                    Saved(1, "Imaging", "Name=@p0 and ImagingGroupId=@p1 and I_O='I' and Rate=150", name, gid);
                    // The row is double-clicked so that HandleEditClick opens the dialog for it.
                    Row(f, "Name", name);
                    Modal<AddImagingMasterForm>(() => Ui.Click(f, "HandleEditClick"), d =>
                    {
                        Assert.Equal(name, Get(d, "m_nameTB"));
                        Set(d, "m_nameTB", name + "b");
                        Ui.Click(d, "HandleSaveClick");
                    });
                    Saved(0, "Imaging", "Name=@p0", name);
                    Saved(1, "Imaging", "Name=@p0 and ImagingGroupId=@p1", name + "b", gid);
                    Row(f, "Name", name + "b");
                    // The renamed row is selected again before delete.
                    Ui.Click(f, "HandleDeleteClick");
                    Saved(0, "Imaging", "Name=@p0", name + "b");
                }
            });
        }

        [Fact]
        public void ImagingProfileMasterSavesAndEditsAnImagingProfile()
        {
            var group = Session.Unique("IG");
            long gid = Add("ImagingGroup", "Name,I_O,DisplayOrder", group, "I", 0);
            Ui.Run(() =>
            {
                using (var f = Ui.Show(new Profile_ImagingMasterForm()))
                {
                    var name = Session.Unique("PI");
                    Pick(f, "m_imgGroupDesCB", group);
                    Set(f, "m_imagingNameTB", name); Set(f, "m_displayOrderTB", "1"); Set(f, "m_rateTB", "20");
                    Ui.Click(f, "HandleSaveClick");
                    // The profile is stored in the Imaging table under the chosen group with I_O
                    // 'I'.
                    Saved(1, "Imaging", "Name=@p0 and ImagingGroupId=@p1 and I_O='I'", name, gid);
                    Pick(f, "m_searchCB", name);
                    // Loading the profile must select its group in m_imgGroupDesCB.
                    Assert.Equal(group, Combo(f, "m_imgGroupDesCB").Text);
                    Set(f, "m_imagingNameTB", name + "b");
                    Ui.Click(f, "HandleSaveClick");
                    Saved(0, "Imaging", "Name=@p0", name);
                    Saved(1, "Imaging", "Name=@p0 and ImagingGroupId=@p1", name + "b", gid);
                }
            });
        }

        [Fact]
        public void ReqGroupsMenuOnlyPointsToTheLabProfileMenu()
        {
            Ui.Run(() =>
            {
                // MainForm is only constructed here, not passed through Ui.Show.
                using (var mf = new MainForm())
                {
                    Ui.Click(mf, "HandleRequisitionClick");
                    // The message is compared exactly.
                    Assert.Equal("Use the lab prfile menu", Ui.LastMessage);
                }
            });
        }
    }
}
