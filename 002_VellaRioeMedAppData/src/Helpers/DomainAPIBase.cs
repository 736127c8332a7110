/*
 * Wraps a DBContext and maps query result rows onto EMedBase domain objects by calling Load on
 * each DataRow. It either uses a context supplied by a caller or creates its own, and in the
 * second case Dispose commits that context. The list methods build a new object of the template's
 * runtime type for each row.
 */
using System;
using System.Collections.Generic;

namespace VellaRio.eMedAppData.Helpers
{
    public class DomainAPIBase : IDisposable
    {
        DBContext _dbContext;
        /// <summary>
        /// This is true only when this instance created its own context, which makes it responsible
        /// for committing.
        /// </summary>
        bool _islocalTrx = false;

        public DomainAPIBase(DBContext dbContext)
        {
            _dbContext = dbContext;
        }

        public DomainAPIBase()
        {
            _dbContext = new DBContext();
            _islocalTrx = true;
        }

        /// <summary>
        /// A context passed in by a caller is neither committed nor disposed here.
        /// </summary>
        public void Dispose()
        {
            if(_islocalTrx)
            {
                //commit on its own
                if(_dbContext != null)
                {
                    _dbContext.Commit();
                }
            }
        }

        public DBContext Context
        {
            get { return _dbContext; }
        }

        /// <summary>
        /// Only the first row is loaded, into the instance passed in, which is then returned. With
        /// no rows the method returns null and leaves the instance unchanged.
        /// </summary>
        public EMedBase GetBySql(EMedBase domainClass, string sql)
        {
            System.Data.DataTable dt = _dbContext.ExecuteQuery(sql);

            foreach (System.Data.DataRow dr in dt.Rows)
            {
               domainClass.Load(dr);
               return domainClass;
            }

            return null;
        }

        public List<EMedBase> GetAllSorted(EMedBase domainClass)
        {
            String sql = domainClass.GetSelectAllStringSorted();
            System.Data.DataTable dt = _dbContext.ExecuteQuery(sql);

            List<EMedBase> result = new List<EMedBase>();
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                // The template's runtime type must have a public parameterless constructor. The
                // template itself only supplies the SQL and the type.
                EMedBase instance = (EMedBase)Activator.CreateInstance(domainClass.GetType());
                instance.Load(dr);
                result.Add(instance);
            }
            return result;
        }

        public List<EMedBase> GetAll(EMedBase domainClass)
        {
            String sql = domainClass.GetSelectAllString();
            System.Data.DataTable dt = _dbContext.ExecuteQuery(sql);
            
             List<EMedBase> result = new List<EMedBase>();
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                EMedBase instance = (EMedBase)Activator.CreateInstance(domainClass.GetType());
                instance.Load(dr);
                result.Add(instance);
            }
            return result;
        }


        /// <summary>
        /// This works like GetAll, but runs the caller's SQL, whose columns must suit the type's
        /// Load.
        /// </summary>
        public List<EMedBase> GetAll(EMedBase domainClass, String sql)
        {
            System.Data.DataTable dt = _dbContext.ExecuteQuery(sql);

            List<EMedBase> result = new List<EMedBase>();
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                EMedBase instance = (EMedBase)Activator.CreateInstance(domainClass.GetType());
                instance.Load(dr);
                result.Add(instance);
            }
            return result;
        }


    }
}
