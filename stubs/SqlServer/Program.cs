using Microsoft.Data.Sqlite;
using var c = new SqliteConnection("Data Source=:memory:");
c.Open();
var cmd = c.CreateCommand(); cmd.CommandText = "select sqlite_version(), sqlite_compileoption_used('ENABLE_COLUMN_METADATA')";
using var r = cmd.ExecuteReader(); r.Read(); Console.WriteLine(r.GetString(0) + " " + r.GetValue(1));
