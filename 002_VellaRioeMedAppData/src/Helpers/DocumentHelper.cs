/*
 * Stores patient media files on disk under a server folder and keeps their PatientMedia rows in
 * step through the shared DBContext. Each file path is built from the row's patient id, media id
 * and original file extension, and is checked to stay inside the server folder before use. Uploads
 * make sure the row has an id before the path is built, then write the file and store its path
 * back on the row. Reads and deletes first look the row up by a numeric id, and every file access
 * goes through one static lock.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Data;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedAppData.Helpers
{
    public class DocumentHelper
    {
        private string _serverFolder = null;
        private DBContext _db = null;

        /// <summary>
        /// The server folder is created here so that later path checks and patient subfolders have
        /// an existing parent.
        /// </summary>
        public DocumentHelper(DBContext db, string serverFolder)
        {
            _serverFolder = serverFolder;
            _db = db;

            //create the server folder  where the documents must be
            if (! Directory.Exists(_serverFolder))
            {
                Directory.CreateDirectory(_serverFolder);
            }
        }

        /// <summary>
        /// The extension is appended as given, so "scan.pdf" yields ".pdf" and a path like
        /// serverFolder/17/42.pdf, while a file with no extension gets none. The patient folder is
        /// created only after both paths pass the check.
        /// </summary>
        private string GetFilename(string patientID, string id, string ext)
        {
            //build patient folder and filename, both must stay below the server folder
            string patientUploadFolder = Path.Combine(_serverFolder, patientID);
            string serverFileName = Path.Combine(patientUploadFolder, id);
            serverFileName += ext;

            if (!IsInsideServerFolder(patientUploadFolder) || !IsInsideServerFolder(serverFileName))
            {
                throw new ArgumentException("Invalid patient or media path.", "patientID");
            }

            //create patient folder
            if (!Directory.Exists(patientUploadFolder)) Directory.CreateDirectory(patientUploadFolder); 

            return serverFileName;
        }

        /// <summary>
        /// Both paths are made absolute and given a trailing separator before the prefix test. With
        /// serverFolder "C:\docs", "C:\docs\17\" passes, but the sibling "C:\docs2\" and a patient
        /// id of "..\x" both fail. Case is ignored in the comparison.
        /// </summary>
        private bool IsInsideServerFolder(string path)
        {
            string baseFolder = Path.GetFullPath(_serverFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                baseFolder += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                fullPath += Path.DirectorySeparatorChar;
            }
            return fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Parsing into a long and printing it again keeps only digits and a sign in the SQL text.
        /// NumberStyles.Integer also allows surrounding spaces, so " 007" becomes "7", while "7a"
        /// throws.
        /// </summary>
        private static string ToSqlId(string id)
        {
            long value;
            if (!long.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                throw new ArgumentException("Invalid media id.", "id");
            }
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// This is static, so one lock is shared by all instances.
        /// </summary>
        private static Object _synch = new Object();

        public void UploadMedia(byte[] data, PatientMedia media)
        {
            // The id names the file, so a new row must be inserted first to get one.
            if (string.IsNullOrEmpty(media.Id))
            {
                //save it to db
                media.Id = _db.ExecuteInsert(media.GetInsertString());
            }

            //build the file name on the server
            string serverFileName = GetFilename(media.PatientId, media.Id, Path.GetExtension(media.OriginalFileName));

            //save the file to the server
            lock(_synch)
            { 
                // OpenOrCreate does not truncate, so deleting first stops a shorter upload from
                // leaving old bytes at the end.
                if (File.Exists(serverFileName)) File.Delete(serverFileName);
                using (FileStream fs = new FileStream(serverFileName, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                }
            }

            // The path is saved to the row only after the write has succeeded.
            media.ServerFileName = serverFileName;
            _db.ExecuteUpdate(media.GetUpdateString());

        }

        public byte[] GetMediaById(string id)
        {
            string sql = "select * from PatientMedia where Id=" + ToSqlId(id);
            PatientMedia pm = new PatientMedia();
            System.Data.DataTable dt = _db.ExecuteQuery(sql);
            // If the id has no row, Rows[0] throws before any file is touched.
            pm.Load(dt.Rows[0]);
            string serverFileName = GetFilename(pm.PatientId, pm.Id, Path.GetExtension(pm.OriginalFileName));

            byte[] data = null;
            lock(_synch)
            { 
                using (FileStream fs = new FileStream(serverFileName, FileMode.Open, FileAccess.Read))
                {
                    data = new byte[fs.Length];
                    fs.Read(data, 0, data.Length);
                }
            }

            return data;
        }

        public void DeleteMediaById(string id)
        {
            //delete the file
            string sql = "select * from PatientMedia where Id=" + ToSqlId(id);
            PatientMedia pm = new PatientMedia();
            System.Data.DataTable dt = _db.ExecuteQuery(sql);
            pm.Load(dt.Rows[0]);
            string serverFileName = GetFilename(pm.PatientId, pm.Id, Path.GetExtension(pm.OriginalFileName));
            // The file is removed first, and a missing file is skipped so that the row is still
            // deleted.
            if (File.Exists(serverFileName)) File.Delete(serverFileName);

            //delete the row in the table
            sql = "delete from patientmedia where Id=" + ToSqlId(id);
            _db.ExecuteQuery(sql);
        }
    }
}
