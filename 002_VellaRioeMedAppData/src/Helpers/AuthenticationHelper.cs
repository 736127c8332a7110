/*
 * Checks a username and password against the SyreToUser table through the caller's DBContext, so
 * the lookup runs inside that context's transaction. It returns the first matching row loaded into
 * a SyreToUser, and throws when no row matches.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    public class AuthenticationHelper
    {
        public static Classes.SyreToUser Authenticate (DBContext db, string username, string password)
        {
            var sql = "select * from SyreToUser where Username=@username and password=@password";
            var table = db.ExecuteQuery(sql, new SqlParameter("@username", username), new SqlParameter("@password", password));
            if (table.Rows.Count == 0)
                throw new Exception("Invalid credentials");

            var syretoUser = new Classes.SyreToUser();
            syretoUser.Load(table.Rows[0]);

            return syretoUser;
        }
    }
}
