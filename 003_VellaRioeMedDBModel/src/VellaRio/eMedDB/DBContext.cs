/*
 * Wraps one SQL Server connection, and optionally one transaction, for running raw SQL text.
 * Constructing a DBContext opens the connection and, by default, begins a transaction that every
 * Execute method enlists its command in. The caller ends the unit of work with Commit or Rollback,
 * and both of them close the connection through Dispose. The static Run helpers do that whole
 * cycle for a single statement, rolling back and rethrowing on failure.
 */
using System;

using System.Configuration;
using System.Data.SqlClient;
using System.Data;

namespace VellaRio.eMedDB
{
  public   class DBContext
    {
        /// <summary>
        /// Once set, this overrides the app setting; while it stays null, the getter reads the
        /// setting on every call.
        /// </summary>
        static string _connString;
        SqlConnection m_conn = null;
        /// <summary>
        /// Stays null when the context was built without a transaction, and again after Commit or
        /// Rollback, so later commands run without one.
        /// </summary>
        SqlTransaction m_trans =  null;

        static string m_connStringName = "DBConnString";

        public DBContext() : this(true)
        {
        }
        public SqlConnection Connection
        {
            get  { return m_conn; }
        }
        public DBContext(bool transact) : this(ConnectionSring, transact)
        {
        }

        public DBContext(string connectionString) : this(connectionString, true)
        {
        }

        /// <summary>
        /// The connection is opened here, so a bad connection string fails at construction, before
        /// any SQL runs.
        /// </summary>
        public DBContext(string connectionString, bool trans)
        {
            m_conn = new SqlConnection(connectionString);
            m_conn.Open();

            if (trans)
            {
                m_trans = m_conn.BeginTransaction();
            }
        }

        /// <summary>
        /// Returns the assigned value if there is one, otherwise the appSettings entry named by
        /// m_connStringName, which is not stored back.
        /// </summary>
        public static string ConnectionSring
        {
            get
            {
                if (_connString == null)
                {
                   string  conn = System.Configuration.ConfigurationSettings.AppSettings[m_connStringName];
                    return conn;

                }
                 return _connString;
                
            }
            set
            {
                _connString = value;
            }
        }
        /// <summary>
        /// The caller builds the command and its parameters; only the connection and the current
        /// transaction are filled in here.
        /// </summary>
        public int ExecuteCommand(SqlCommand cmd)
        {
            cmd.Connection = m_conn;
            cmd.Transaction = m_trans;
            return cmd.ExecuteNonQuery();
        }
        public DataTable ExecuteQuery(string sql)
        {
            SqlCommand cmd = null;
            try
            {
                cmd = new SqlCommand(sql, m_conn,m_trans);
                // Allows 10*60 = 600 seconds per query.
                cmd.CommandTimeout = 10*60;
                
                
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
                
                               
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if(cmd!=null)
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
        public string ExecuteInsert(string sql)
        {

            // The appended batch returns the identity produced in this scope as text. If the
            // insert created no identity, the scalar is DBNull and the string cast throws.
            sql = sql + "; SELECT CAST(SCOPE_IDENTITY() AS varchar(100)) AS Id";
            SqlCommand cmd = null;
            try
            {
                cmd = new SqlCommand(sql, m_conn, m_trans);
                return (string) cmd.ExecuteScalar();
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
                //Observer code if its update without 'where' clause
                if (!sql.ToLower().Contains(" where "))
                    throw new Exception("update without 'where' clause is not allowed");
                // The check above lowercases the text and needs " where " with spaces on both
                // sides, so "SET a=1\nWHERE id=2" is rejected because of the newline.
                cmd = new SqlCommand(sql, m_conn,m_trans);
                return (cmd.ExecuteNonQuery());
                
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
        /// <summary>
        /// Rollback errors are swallowed, and the finally block closes the connection in every
        /// case.
        /// </summary>
        public void Rollback()
        {
            try

            {
                if (m_trans != null)
                {

                    m_trans.Rollback();
                    m_trans = null;
                }



            }
            catch
            {

            }
            finally
            {
                Dispose();
            }


        }
        /// <summary>
        /// If Commit throws, Dispose is not reached and the connection stays open for the caller's
        /// Rollback.
        /// </summary>
        public void Commit()
        {
            if (m_trans != null)
            {
                m_trans.Commit();
                m_trans = null;
            }

            Dispose();
        }


        /// <summary>
        /// Only closes; m_conn is kept, so calling this again just closes the connection again, and
        /// any error is ignored.
        /// </summary>
        public void Dispose()
        {
            try

            {

                if (m_conn != null)
                    m_conn.Close();



            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds a context for this call only; with transact false there is no transaction, and
        /// Commit merely closes the connection.
        /// </summary>
        public static DataTable RunQuery(string sql, bool transact)
        {
            DBContext db = null;
            try
            {
                db = new DBContext(transact);
                DataTable dt = db.ExecuteQuery(sql);
                db.Commit();
                return dt;
            }
            catch (Exception ex)
            {
                if (db != null)
                    db.Rollback();
                throw ex;
            }
        }
        public static DataTable RunQuery(string sql)
        {
            return RunQuery(sql, true);
        }

        /// <summary>
        /// Always uses a transaction, so the insert and its identity select commit together.
        /// </summary>
        public static string RunInsert(string sql)
        {
            DBContext db = null;
            try
            {
                db = new DBContext();
                string s = db.ExecuteInsert(sql);
                db.Commit();
                return s;
            }
            catch (Exception ex)
            {
                if (db != null)
                    db.Rollback();
                throw ex;
            }
        }
        public static int RunUpdate(string sql)
        {
            DBContext db = null;
            try
            {
                //Observer code if its update without 'where' clause
                if (!sql.ToLower().Contains(" where "))
                    throw new Exception("update without 'where' clause is not allowed");
                 // The where check runs before this context is created, so rejected text never
                 // opens a connection; ExecuteUpdate checks the same text again.
                 db = new DBContext();
                  int s = db.ExecuteUpdate(sql);
                db.Commit();
                return s;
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
