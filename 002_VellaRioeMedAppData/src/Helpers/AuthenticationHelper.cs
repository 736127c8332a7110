using System;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    public class AuthenticationHelper
    {
        /// <summary>
        /// Runs inside the caller's transaction. The first matching row wins, and no match throws.
        /// The password is compared exactly as given.
        /// </summary>
        public static Classes.SyreToUser Authenticate (DBContext db, string username, string password)
        {
            var sql = "select * from SyreToUser where Username='" + EscapeQuotes(username) + "' and password='" + EscapeQuotes(password) + "'";
            var table = db.ExecuteQuery(sql);
            if (table.Rows.Count == 0)
                throw new Exception("Invalid credentials");

            var syretoUser = new Classes.SyreToUser();
            syretoUser.Load(table.Rows[0]);

            return syretoUser;
        }

        private static string EscapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
