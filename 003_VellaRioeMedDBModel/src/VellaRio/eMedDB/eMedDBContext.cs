using System;
using System.Data.Entity;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedDB
{
    /// <summary>
    /// One eMedEntities and one transaction for the wrapper's life: Commit saves and commits,
    /// Dispose without Commit undoes everything, intermediate DB.SaveChanges() calls included.
    /// </summary>
    public class eMedDBContext : IDisposable
    {
        private DbContextTransaction m_trans;

        public eMedDBContext()
        {
            DB = new eMedEntities();
            m_trans = DB.Database.BeginTransaction();
        }

        public eMedEntities DB { get; private set; }

        public void Commit()
        {
            DB.SaveChanges();
            if (m_trans != null)
            {
                m_trans.Commit();
                m_trans.Dispose();
                m_trans = null;
            }
        }

        public void Rollback()
        {
            if (m_trans != null)
            {
                m_trans.Rollback();
                m_trans.Dispose();
                m_trans = null;
            }
        }

        public void Dispose()
        {
            if (m_trans != null)
            {
                m_trans.Dispose();
                m_trans = null;
            }
            DB.Dispose();
        }
    }
}
