/*
 * Wraps one SQL Server connection and one transaction, both opened in the constructor. Every
 * Execute call on an instance runs in that transaction until Commit or Rollback, and each of those
 * also closes the connection, so an instance is single-use. The connection string comes from the
 * constructor argument, a value assigned to ConnectionSring, or the DBConnString app setting. The
 * static Run helpers each open their own context, run one statement and commit, or roll back and
 * rethrow on any exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace VellaRio.eMedAppData
{
    public class DBContext
    {
        SqlConnection m_conn = null;
        SqlTransaction m_trans = null;

        private static string m_connStringName = "DBConnString";
        private static string _connString = null;

        /// <summary>
        /// The connection is opened and the transaction begun here, so a bad connection string
        /// throws from the constructor, before any command runs.
        /// </summary>
        public DBContext ()
		{
            m_conn = new SqlConnection (ConnectionSring);
            m_conn.Open();
            m_trans = m_conn.BeginTransaction();
        }

        public DBContext(string connectionString)
        {
            m_conn = new SqlConnection(connectionString);
            m_conn.Open();
            m_trans = m_conn.BeginTransaction();
        }

        public static string ConnectionSring
        {
            get
            {
                // A value assigned through the setter wins; otherwise the app setting is read on
                // every call and is never stored in _connString.
                if (_connString == null)
                {
                    string connString = System.Configuration.ConfigurationSettings.AppSettings[m_connStringName];
                    return connString;
                }

                return _connString;
            }

            set
            {
                _connString = value;
            }
        }

        private string ServerName
        {
            get
            {
                string ServerName = System.Configuration.ConfigurationSettings.AppSettings["ServerName"];
                return ServerName;
            }
        }

        public int ExecuteCommand (SqlCommand cmd)
		{
            cmd.Connection = m_conn;
            cmd.Transaction = m_trans;

            int r = cmd.ExecuteNonQuery();
            return r;
		}

		public DataTable ExecuteQuery (string sql, params SqlParameter[] parameters)
		{
            SqlCommand cmd = null;

            try
            {
                // Passing m_trans is required, because SqlClient rejects a command on a connection
                // with a pending local transaction unless the command carries it.
                cmd = new SqlCommand(sql, m_conn, m_trans);
                cmd.Parameters.AddRange(parameters);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                da.Fill(table);
                da.Dispose();
                return table;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }

        }

        public object ExecuteScalar(string sql)
        {
            SqlCommand cmd = null;

            try
            {
                cmd = new SqlCommand(sql, m_conn, m_trans);
                return cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }

        public string ExecuteInsert (string sql)
        {
            // The identity is selected in the same batch and scope, so it is the last identity
            // value inserted by sql. Casting it to varchar makes ExecuteScalar return a string
            // such as "42".
            sql = sql + "; SELECT CAST(SCOPE_IDENTITY() AS varchar(100)) AS Id";
            SqlCommand cmd = null;

            try
            {
                cmd = new SqlCommand (sql, m_conn, m_trans);
                // If sql inserted no identity value, SCOPE_IDENTITY is NULL, ExecuteScalar returns
                // DBNull and this cast throws.
                string id = (string)cmd.ExecuteScalar ();
                return id;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }

        public int ExecuteUpdate(string sql)
        {
            SqlCommand cmd = null;
            try
            {
                // The check is a plain substring test on the lowercased text. "UPDATE t SET a=1
                // WHERE id=2" passes, but a WHERE that follows a line break instead of a space is
                // rejected.
                if (!sql.ToLower().Contains(" where "))
                    throw new Exception("update without 'where' clause is not allowed");
                cmd = new SqlCommand(sql, m_conn, m_trans);
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }

        public void Rollback ()
		{
            // On success m_trans is cleared, so a later Commit skips committing. Any rollback
            // error is swallowed, and the finally block still closes the connection.
            try
            {
                m_trans.Rollback();
                m_trans = null;
            }
            catch
            {}
            finally
            {
                Dispose();
            }
		}

        public void Commit()
        {
            // After a Rollback or an earlier Commit, m_trans is null, so only the close runs.
            if (m_conn != null && m_trans != null)
            {
                m_trans.Commit();
                m_trans = null;
            }
            Dispose();
        }

        /// <summary>
        /// Closing a connection whose transaction was never committed makes SQL Server roll that
        /// work back.
        /// </summary>
        public void Dispose ()
        {       
            try
            {
                if (m_conn != null)
                    m_conn.Close();
            }
            catch { }

        }

        public static DataTable RunQuery (string sql)
        {
            DBContext db = null;
            try
            {
                db = new DBContext();
                var table = db.ExecuteQuery(sql);
                db.Commit();
                return table;
            }
            catch (Exception ex)
            {
                if (db != null)
                    db.Rollback();
                throw ex;
            }
        }

        public static string RunInsert(string sql)
        {
            DBContext db = null;
            try
            {
                db = new DBContext();
                var id = db.ExecuteInsert(sql);
                db.Commit();
                return id;
            }
            catch (Exception ex)
            {
                if (db != null)
                    db.Rollback();
                throw ex;
            }
        }

        public static int  RunUpdate(string sql)
        {
            DBContext db = null;
            try
            {
                // The same where-check runs before a context is opened, so a rejected statement
                // never opens a connection and db is still null in the catch.
                if (!sql.ToLower().Contains(" where "))
                    throw new Exception ("update without 'where' clause is not allowed");
                db = new DBContext();
                var affected = db.ExecuteUpdate(sql);
                db.Commit();
                return affected;
            }
            catch (Exception ex)
            {
                if (db != null)
                    db.Rollback();
                throw ex;
            }
        }
    }
}
