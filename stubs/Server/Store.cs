// Stand-in server's storage: the data folder (documents, backups, downloads, logs) and the program's database over SqlClient.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace SyreToServerStub
{
    class Store
    {
        public readonly string DocDir, BackupDir, DownloadDir, LogFile;
        readonly string connection;

        public Store(string dataDir, string connection)
        {
            DocDir = Directory.CreateDirectory(Path.Combine(dataDir, "documents")).FullName;
            BackupDir = Directory.CreateDirectory(Path.Combine(dataDir, "backups")).FullName;
            DownloadDir = Directory.CreateDirectory(Path.Combine(dataDir, "downloads")).FullName;
            LogFile = Path.Combine(Path.GetFullPath(dataDir), "logs.xml");
            this.connection = connection;
        }

        public bool HasDb => !string.IsNullOrEmpty(connection);

        public DataTable Query(string sql, params object[] args)
        {
            using (var cmd = Command(sql, args))
            {
                var dt = new DataTable();
                using (var r = cmd.ExecuteReader()) dt.Load(r);
                cmd.Connection.Dispose();
                return dt;
            }
        }

        public object Scalar(string sql, params object[] args)
        {
            using (var cmd = Command(sql, args))
            {
                var v = cmd.ExecuteScalar();
                cmd.Connection.Dispose();
                return v;
            }
        }

        public int Execute(string sql, params object[] args)
        {
            using (var cmd = Command(sql, args))
            {
                int n = cmd.ExecuteNonQuery();
                cmd.Connection.Dispose();
                return n;
            }
        }

        /// <summary>Values are bound as @p0, @p1 ... in order.</summary>
        SqlCommand Command(string sql, object[] args)
        {
            if (!HasDb) throw new InvalidOperationException("the server stand-in was started without --sql");
            var con = new SqlConnection(connection);
            con.Open();
            var cmd = new SqlCommand(sql, con);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>A backup or restore file name, kept inside the backup folder.</summary>
        public string BackupPath(string name) => Path.Combine(BackupDir, Path.GetFileName(name ?? ""));

        public string DocumentPath(long id)
        {
            var found = Directory.GetFiles(DocDir, id + ".*");
            return found.Length > 0 ? found[0] : null;
        }
    }
}
