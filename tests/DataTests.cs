/*
 * Tests for the data layer. They check that EMedBase entities build the right INSERT and UPDATE
 * text, and that both static DBContext classes run raw SQL against a live database. They also
 * check the eMedDBContext wrapper's commit and dispose behaviour, and WinForms master screens
 * driven through the Ui helper. Database tests name their rows with Session.Unique, assert through
 * direct queries and delete what they added. UI tests run inside Ui.Run: they open a form with
 * Ui.Show, set private controls through Ui.Field, invoke handlers through Ui.Click and read shown
 * messages from Ui.LastMessage or Ui.Messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Forms.Master;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedApp.Forms.UserManagement;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedDB;
using Xunit;
using AppDB = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMed.Tests
{
    /// <summary>Foundations: EMedBase SQL text, the two raw-SQL DBContexts on the SQL Server stand-in, the EF wrapper, and masters built on them.</summary>
    public class DataTests
    {
        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        static string Q(string s) => s.Replace("'", "''");

        /// <summary>
        /// Reads the first cell of the first row of a scalar query, which count(*) always returns.
        /// </summary>
        static int Count(string sql) => Convert.ToInt32(AppDB.RunQuery(sql).Rows[0][0]);

        /// <summary>
        /// Every screen used here must have a private eMedGrid field named eMedGrid1; its inner
        /// DataGridView is what the tests inspect.
        /// </summary>
        static DataGridView Grid(object screen) => Ui.Field<eMedGrid>(screen, "eMedGrid1").DataGridView;

        /// <summary>
        /// Returns null when no row matches; Convert.ToString turns a DBNull cell into "" rather
        /// than throwing.
        /// </summary>
        static DataGridViewRow Row(DataGridView grid, string column, string value)
            => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);

        [Fact]
        public void EMedBaseInsertLeavesOutNullsMinDatesAndKeyAndUpdateQuotesEveryValue()
        {
            // Id is the key and is left out of the insert. Numbers go in unquoted, the date as
            // yyyy-MM-dd HH:mm:ss and the bool as 'True'. The null properties vanish, while
            // LastRecord, never set, still appears as 0.
            var visit = new VisitConcepts { Id = "7", Consult_id = "3", Other_type = "O'Neil", Other_no = 2, Other_date = new DateTime(2020, 1, 2, 3, 4, 5), Other_Rate = 1.5, IsApproved = true };
            Assert.Equal("INSERT INTO VisitConcepts (Consult_id,Other_type,Other_no,Other_date,Other_Rate,LastRecord,IsApproved) "
                + "VALUES ('3','O''Neil',2,'2020-01-02 03:04:05',1.5,0,'True')", visit.GetInsertString());

            // The update writes every column: unset strings become bare null, the int CityId is
            // still quoted as '2', and the int key goes unquoted into the where.
            var bank = new BankMaster { Id = 5, Code = "B'1", Name = "Bank", CityId = 2 };
            Assert.Equal("UPDATE BankMaster SET Code = 'B''1',Name = 'Bank',Add1 = null,Add2 = null,Add3 = null,CityId = '2',PinCode = null,Tel1 = null,Tel2 = null where id=5",
                bank.GetUpdateString());
            // A bool left at its default is written as 'False', not left out.
            Assert.Contains("IsApproved = 'False'", new VisitConcepts { Id = "x" }.GetUpdateString());
            // A string key is quoted in the where clause, unlike the int key above.
            Assert.EndsWith(" where id='x'", new VisitConcepts { Id = "x" }.GetUpdateString());
        }

        [Fact]
        public void RunUpdateWithoutWhereIsRefusedBeforeAnyConnectionOpens()
        {
            // Points at port 1 on the local machine with a 2 second timeout, so any real
            // connection attempt fails quickly with a SqlException.
            const string nowhere = "Data Source=127.0.0.1,1;Initial Catalog=none;User ID=sa;Password=x;Connect Timeout=2";
            try
            {
                // Both contexts read a static connection string. The finally block resets them so
                // this address doesn't reach later tests.
                AppDB.ConnectionSring = nowhere;
                DBContext.ConnectionSring = nowhere;
                // The second statement is expected to be refused even though it contains WHERE
                // after a line break. The third, with where on the same line, gets past the check.
                var e2 = Assert.ThrowsAny<Exception>(() => AppDB.RunUpdate("update Country set Name='x'"));
                var e3 = Assert.ThrowsAny<Exception>(() => DBContext.RunUpdate("UPDATE Country SET Name='x'\nWHERE Id=1"));
                Assert.Equal("update without 'where' clause is not allowed", e2.Message);
                Assert.Equal("update without 'where' clause is not allowed", e3.Message);
                // with a where the same call does try to connect, so the check above came first
                Assert.IsType<SqlException>(Assert.ThrowsAny<Exception>(() => DBContext.RunUpdate("update Country set Name='x' where Id=1")));
            }
            finally
            {
                AppDB.ConnectionSring = null;
                DBContext.ConnectionSring = null;
            }
        }

        [Fact]
        public async Task ServerFinderGivesUpWhenNoServerAnnounces()
        {
            // Find runs on the thread pool so the 30 second delay can bound the wait; Assert.Same
            // fails the test if the delay wins.
            var find = Task.Run(() => new VellaRio.eMedAppData.Helpers.ServerFinder().Find());
            Assert.Same(find, await Task.WhenAny(find, Task.Delay(30000)));
            // With no server answering, Find yields an empty string rather than null or an
            // exception.
            Assert.Equal("", await find);
        }

        [Fact]
        public void EMedBaseRowIsInsertedReadAndUpdatedThroughAppDataDBContext()
        {
            // The apostrophe in Name makes the round trip check quoting. Add1, Add2, Add3 and Tel2
            // are left null.
            var bank = new BankMaster { Code = "C1", Name = Session.Unique("Bank O'"), CityId = 1, Tel1 = "123" };
            // RunInsert returns the new identity as a string.
            string id = AppDB.RunInsert(bank.GetInsertString());
            Assert.True(int.Parse(id) > 0);

            var read = (BankMaster)new BankMaster().LoadAll(AppDB.RunQuery(bank.GetSelectStringById(id)))[0];
            Assert.Equal(bank.Name, read.Name);
            // A NULL column is loaded back as null, not as an empty string.
            Assert.Null(read.Add1);
            read.Tel2 = "456";
            // RunUpdate returns the number of affected rows, so exactly one row matched the id.
            Assert.Equal(1, AppDB.RunUpdate(read.GetUpdateString()));
            Assert.Equal("456", AppDB.RunQuery("select Tel2 from BankMaster where Id=" + id).Rows[0][0]);
            // RunQuery also runs statements that return no rows, and the tests use it for cleanup.
            AppDB.RunQuery("delete from BankMaster where Id=" + id);
        }

        [Fact]
        public void SqlStandInCreatesInsertsSelectsUpdatesAndDeletesThroughDBContext()
        {
            string t = Session.Unique("T_");
            // The table is created through an instance context and committed before the static Run
            // calls use it.
            var db = new DBContext(false);
            db.ExecuteCommand(new SqlCommand("create table " + t + " (Id int identity(1,1) primary key, Name nvarchar(50) null, Made datetime null, Ok bit not null default 0, Amount decimal(10,2) null)"));
            db.Commit();
            try
            {
                string first = DBContext.RunInsert("insert into " + t + " (Name, Made, Ok, Amount) values ('a', '2021-03-04 05:06:07', 1, 12.5)");
                string second = DBContext.RunInsert("insert into " + t + " (Name) values ('b')");
                // Identity(1,1) makes back-to-back inserts return consecutive ids.
                Assert.Equal(int.Parse(first) + 1, int.Parse(second));

                DataTable dt = DBContext.RunQuery("select * from " + t + " order by Id");
                // Column types map nvarchar to string, datetime to DateTime, bit to bool and
                // decimal to decimal.
                Assert.Equal(new[] { typeof(int), typeof(string), typeof(DateTime), typeof(bool), typeof(decimal) }, dt.Columns.Cast<DataColumn>().Select(c => c.DataType));
                Assert.Equal(new DateTime(2021, 3, 4, 5, 6, 7), dt.Rows[0]["Made"]);
                Assert.Equal(12.5m, dt.Rows[0]["Amount"]);
                // An unset nullable column reads back as DBNull.Value, not null.
                Assert.Equal(DBNull.Value, dt.Rows[1]["Made"]);

                Assert.Equal(1, DBContext.RunUpdate("update " + t + " set Name = 'c' where Id = " + second));
                Assert.Equal("c", DBContext.RunQuery("select Name from " + t + " where Id = " + second).Rows[0][0]);
                DBContext.RunQuery("delete from " + t + " where Id = " + first);
                Assert.Equal(1, DBContext.RunQuery("select * from " + t).Rows.Count);
            }
            finally
            {
                // Dropping in finally removes the table even when an assert above fails.
                DBContext.RunQuery("drop table " + t);
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRowAndFailingStatementRaisesSqlException()
        {
            string name = Session.Unique("RolledBack");
            var db = new DBContext(true);
            string id = db.ExecuteInsert("insert into Country (Name) values ('" + name + "')");
            // The insert is visible through the same context before it is rolled back.
            Assert.Equal(1, db.ExecuteQuery("select * from Country where Id = " + id).Rows.Count);
            db.Rollback();
            // Counting through AppDB after the rollback shows the row never persisted.
            Assert.Equal(0, Count("select count(*) from Country where Name = '" + name + "'"));

            // Statement errors surface as SqlException, with the bad table name in the message.
            var e = Assert.Throws<SqlException>(() => DBContext.RunQuery("select * from NoSuchTable" + name));
            Assert.Contains("NoSuchTable" + name, e.Message);
        }

        [Fact]
        public void EMedDBContextCommitSavesWithoutSaveChangesAndDisposeWithoutCommitUndoes()
        {
            string kept = Session.Unique("kept"), dropped = Session.Unique("dropped");
            using (var ctx = new eMedDBContext())
            {
                ctx.DB.Comments.Add(new VellaRio.eMedDB.Model.Comment { comment1 = kept, comment_type = "Disease" });
                // Commit alone persists the added comment; SaveChanges is never called on this
                // context.
                ctx.Commit();
            }
            using (var ctx = new eMedDBContext())
            {
                ctx.DB.Comments.Add(new VellaRio.eMedDB.Model.Comment { comment1 = dropped, comment_type = "Disease" });
                // SaveChanges writes the row inside the context's open transaction, so the count
                // below sees it. Disposing without Commit then undoes it, as the next block
                // checks.
                ctx.DB.SaveChanges();
                Assert.Equal(1, ctx.DB.Comments.Count(c => c.comment1 == dropped));
            }
            using (var ctx = new eMedDBContext())
            {
                Assert.Equal(1, ctx.DB.Comments.Count(c => c.comment1 == kept));
                Assert.Equal(0, ctx.DB.Comments.Count(c => c.comment1 == dropped));
                // Removes the kept comment and commits, leaving the table as it was.
                ctx.DB.Comments.Remove(ctx.DB.Comments.First(c => c.comment1 == kept));
                ctx.Commit();
            }
        }

        [Fact]
        public void CommentsAreAddedSearchedByTypeAndDeleted()
        {
            string text = Session.Unique("Comment on gout ");
            Ui.Run(() =>
            {
                var add = Ui.Show(new AddCommentsFrm { CommentType = "Disease" });
                // Saving with an empty text box shows a prompt instead of closing the dialog.
                Ui.Click(add, "HandleSaveClick");
                Assert.Equal("Please enter comments", Ui.LastMessage);
                Ui.Field<TextBox>(add, "m_commentTB").Text = text;
                Ui.Click(add, "HandleSaveClick");
                Assert.Equal(DialogResult.OK, add.DialogResult);
                add.Dispose();

                var frm = Ui.Show(new CommentsMasterFrm());
                var grid = Grid(frm);
                // Before a type is picked the grid doesn't list the new comment. Picking index 1
                // and pumping messages lets the form reload, so that index lists Disease comments.
                Assert.Null(Row(grid, "comment1", text));
                Ui.Field<ComboBox>(frm, "m_commentType").SelectedIndex = 1;
                Ui.Pump();
                var row = Row(grid, "comment1", text);
                Assert.NotNull(row);
                Assert.False(grid.Columns["comment_type"].Visible);
                // Clearing the selection first makes the delete act on this row alone.
                grid.ClearSelection();
                row.Selected = true;
                Ui.Click(frm, "HandleDeleteClick");
                Assert.Null(Row(grid, "comment1", text));
                frm.Dispose();
            });
            // The SQL column is comment, while the model property is comment1.
            Assert.Equal(0, Count("select count(*) from Comment where comment = '" + text + "'"));
        }

        [Fact]
        public void ChangePasswordRefusesAWrongOldPasswordAndSavesTheNewOne()
        {
            Session.Login();
            string user = Session.Unique("pwuser");
            AppDB.RunInsert("insert into SyreToUser (Name, Username, Password) values ('Throwaway', '" + user + "', 'old1')");
            Ui.Run(() =>
            {
                var f = Ui.Show(new ChangePassword());
                // After Session.Login the username box starts out holding admin.
                Assert.Equal("admin", Ui.Field<TextBox>(f, "m_usernameTB").Text);
                Ui.Field<TextBox>(f, "m_usernameTB").Text = user;
                Ui.Field<TextBox>(f, "m_currPassTB").Text = "wrong";
                Ui.Field<TextBox>(f, "m_newPassTB").Text = "new2";
                Ui.Field<TextBox>(f, "m_newPassConfirmTB").Text = "new2";
                Ui.Click(f, "HandleChangePassword");
                Assert.Equal("Current password is invalid", Ui.LastMessage);
                // A wrong current password leaves the stored password untouched.
                Assert.Equal("old1", AppDB.RunQuery("select Password from SyreToUser where Username = '" + user + "'").Rows[0][0]);

                Ui.Field<TextBox>(f, "m_currPassTB").Text = "old1";
                Ui.Click(f, "HandleChangePassword");
                Assert.Equal("Password changed", Ui.LastMessage);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                f.Dispose();
            });
            // Checked after Ui.Run returns, so the change is read straight from the database.
            Assert.Equal("new2", AppDB.RunQuery("select Password from SyreToUser where Username = '" + user + "'").Rows[0][0]);
            AppDB.RunQuery("delete from SyreToUser where Username = '" + user + "'");
        }

        [Fact]
        public void CityMasterLoadsCitiesOfTheStateAndSavesANewCityOnce()
        {
            string city = Session.Unique("Surat O'");
            Ui.Run(() =>
            {
                var f = Ui.Show(new CityMasterForm());
                var grid = Grid(f);
                var states = Ui.Field<ComboBox>(f, "m_stateCB");
                states.SelectedItem = states.Items.Cast<State>().First(s => s.Name == "Gujarat");
                // Pumping lets the state combo's change handler reload the grid.
                Ui.Pump();
                Assert.Equal(Count("select count(*) from CityMaster where StateId = 3"), grid.Rows.Count);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Gujarat", r.Cells["State"].Value));
                // The grid shows the state's name and hides its StateId.
                Assert.False(grid.Columns["StateId"].Visible);

                Ui.Field<TextBox>(f, "m_cityTB").Text = city;
                Ui.Field<TextBox>(f, "m_pinCodeTB").Text = "395001";
                Ui.Click(f, "HandleSaveClick");
                // A first save of a new city shows no message at all.
                Assert.Empty(Ui.Messages);
                Assert.NotNull(Row(grid, "City", city));

                // The same name again is rejected with a message rather than inserted.
                Ui.Field<TextBox>(f, "m_cityTB").Text = city;
                Ui.Click(f, "HandleSaveClick");
                Assert.Equal("This City has already been added!!!", Ui.LastMessage);
                f.Dispose();
            });
            // Q is needed because the generated name contains an apostrophe. A single row with the
            // pincode shows the second save wrote nothing.
            var rows = AppDB.RunQuery("select StateId, Pincode from CityMaster where Name = '" + Q(city) + "'");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("395001", rows.Rows[0]["Pincode"]);
            AppDB.RunQuery("delete from CityMaster where Name = '" + Q(city) + "'");
        }

        [Fact]
        public void MasterGridShowsTheRowsOfItsTableWithItsHiddenColumnsHidden()
        {
            string name = Session.Unique("Country");
            AppDB.RunInsert(new Country { Name = name }.GetInsertString());
            Ui.Run(() =>
            {
                var f = Ui.Show(new CountryMasterForm());
                var grid = Grid(f);
                // The grid lists every Country row, including the one inserted above.
                Assert.Equal(Count("select count(*) from Country"), grid.Rows.Count);
                Assert.NotNull(Row(grid, "Name", name));
                Assert.True(grid.Columns["Name"].Visible);
                // The key and the USER_CD and USER_TIME columns are loaded but hidden.
                Assert.All(new[] { "Id", "USER_CD", "USER_TIME" }, c => Assert.False(grid.Columns[c].Visible));
                // The grid header text ends with the row count.
                Assert.EndsWith(grid.Rows.Count.ToString(), Ui.Field<eMedGrid>(f, "eMedGrid1").Header.Values.Heading);
                f.Dispose();
            });
            AppDB.RunQuery("delete from Country where Name = '" + name + "'");
        }

        [Fact]
        public void PatientSearchWithTwoMatchesOffersBothAndShowsTheChosenOne()
        {
            string last = Session.Unique("Twin");
            // Two patients share a last name, so the search is expected to offer a choice instead
            // of showing one match directly.
            string first = AppDB.RunInsert("insert into PatientMaster (p_Code, p_firstName, p_lastname, p_sex) values ('T1', 'Asha', '" + last + "', 'F')");
            string second = AppDB.RunInsert("insert into PatientMaster (p_Code, p_firstName, p_lastname, p_sex) values ('T2', 'Ravi', '" + last + "', 'M')");
            var offered = new List<string>();
            PatientMaster chosen = null;
            Ui.Run(() =>
            {
                var display = Ui.Show(new SearchControlHeaderDisplay());
                display.OnSearchComplete += pm => chosen = pm;
                var header = Ui.Field<SearchHeaderCnt>(display, "searchHeaderCnt1");
                Ui.Field<TextBox>(header, "m_lastNameTB").Text = last;
                // Ui.Click on search is expected to open PatientSearchFrm and not return while it
                // is open. So this 200 ms timer, started before the click, polls
                // Application.OpenForms from the form's message loop.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var frm = Application.OpenForms.OfType<PatientSearchFrm>().FirstOrDefault();
                    // Ticks that fire before the search form appears do nothing.
                    if (frm == null) return;
                    // The timer is stopped first so the selection runs only once.
                    timer.Stop();
                    var grid = Grid(frm);
                    offered.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Id"].Value.ToString()));
                    grid.ClearSelection();
                    grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Id"].Value.ToString() == second).Selected = true;
                    Ui.Click(frm, "HandleSelectClick");
                };
                timer.Start();
                Ui.Click(header, "HandleSearchClick");
                timer.Dispose();
                // The header shows the chosen patient, Ravi, not the first match.
                Assert.Contains("Ravi", Ui.Field<ComponentFactory.Krypton.Toolkit.KryptonHeader>(display, "m_patientHeader").Values.Heading);
                display.Dispose();
            });
            // Grid order isn't relied on; ids are sorted numerically before comparing.
            Assert.Equal(new[] { first, second }, offered.OrderBy(long.Parse));
            // OnSearchComplete hands over the chosen patient, and chosen stays null if it never
            // fires.
            Assert.Equal(second, chosen?.Id);
            // Deleting by the unique last name removes both inserted patients.
            AppDB.RunQuery("delete from PatientMaster where p_lastname = '" + last + "'");
        }
    }
}
