/*
 * Resolves ids to lookup records (city, title, suffix, community, religion, marital status) kept
 * in static lists that every caller in the process shares. Each getter first scans its list,
 * comparing Id.ToString() with the given string. On a miss it loads the whole table through a
 * DomainAPIBase, replaces the list and scans again. The lists start empty, so the first call for
 * each type always reads its table. An id that is not in the table returns null and causes a full
 * reload on every call.
 */
using VellaRio.eMedAppData.Classes;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    public class LookupMasterHelper
    {
        /// <summary>
        /// Static, so there is one cache per process for each record type, and a miss replaces the
        /// whole list rather than adding to it.
        /// </summary>
        private static List<CityMaster> _cityMasterList = new List<CityMaster>();
      




        private static List<Titlemaster> _titleMasterList = new List<Titlemaster>();
       



        private static List<Suffix> _suffixList = new List<Suffix>();
       

        private static List<Community> _communityList = new List<Community>();
       
        private static List<ReligionMaster> _religionList = new List<ReligionMaster>();
        private static List<MaritalStatus> _maritalStatusList = new List<MaritalStatus>();

       

        /// <summary>
        /// The match is on text, so "7" finds Id 7 but "07" or " 7" does not and falls through to a
        /// reload. A null id never matches, so it reloads and then returns null.
        /// </summary>
        public static CityMaster GetCity(string city_Id)
        {
            var mEl = _cityMasterList.Where(c => c.Id.ToString() == city_Id).FirstOrDefault();

            if (mEl != null && mEl.Id.ToString() == city_Id)
            {
                return mEl;
            }

            // we havent cached
            string cmd = "select * from CityMaster";

            using (DomainAPIBase api = new DomainAPIBase())
            {
                // The whole CityMaster table replaces the cache, so rows added since the last load
                // are picked up by the second scan below.
                _cityMasterList = api.GetAll(new CityMaster(), cmd)
                .Select<EMedBase, CityMaster>(e => e as CityMaster).ToList();
            }

            // This is the second scan, over the fresh list; null here means the id is not in the
            // table at all.
            mEl = _cityMasterList.Where(c => c.Id.ToString() == city_Id).FirstOrDefault();

            return mEl;
        }



        /// <summary>
        /// This follows the same cache-then-reload path as GetCity, over TitleMaster.
        /// </summary>
        public static Titlemaster GetTitlemaster(string id)
        {
            var mEl = _titleMasterList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            if (mEl != null && mEl.Id.ToString() == id)
            {
                return mEl;
            }

            // we havent cached
            string cmd = "select * from TitleMaster";

            using (DomainAPIBase api = new DomainAPIBase())
            {
                _titleMasterList = api.GetAll(new Titlemaster(), cmd)
                .Select<EMedBase, Titlemaster>(e => e as Titlemaster).ToList();
            }

            mEl = _titleMasterList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            return mEl;
        }

        /// <summary>
        /// This follows the same cache-then-reload path as GetCity, over the Suffix table.
        /// </summary>
        public static Suffix GetSuffix(string id)
        {
            var mEl = _suffixList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            if (mEl != null && mEl.Id.ToString() == id)
            {
                return mEl;
            }

            // we havent cached
            string cmd = "select * from Suffix";

            using (DomainAPIBase api = new DomainAPIBase())
            {
                _suffixList = api.GetAll(new Suffix(), cmd)
                .Select<EMedBase, Suffix>(e => e as Suffix).ToList();
            }

            mEl = _suffixList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            return mEl;
        }

        /// <summary>
        /// This follows the same cache-then-reload path as GetCity, over the Community table.
        /// </summary>
        public static Community GetCommunity(string id)
        {
            var mEl = _communityList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            if (mEl != null && mEl.Id.ToString() == id)
            {
                return mEl;
            }

            // we havent cached
            string cmd = "select * from Community";

            using (DomainAPIBase api = new DomainAPIBase())
            {
                _communityList = api.GetAll(new Community(), cmd)
                .Select<EMedBase, Community>(e => e as Community).ToList();
            }

            mEl = _communityList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            return mEl;
        }

        /// <summary>
        /// This follows the same path as GetCity, but the query reads a table named religion rather
        /// than one matching the class name.
        /// </summary>
        public static ReligionMaster GetReligion(string id)
        {
            var mEl = _religionList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            if (mEl != null && mEl.Id.ToString() == id)
            {
                return mEl;
            }

            // we havent cached
            string cmd = "select * from religion";

            using (DomainAPIBase api = new DomainAPIBase())
            {
                _religionList = api.GetAll(new ReligionMaster(), cmd)
                .Select<EMedBase, ReligionMaster>(e => e as ReligionMaster).ToList();
            }

            mEl = _religionList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            return mEl;
        }

        /// <summary>
        /// This follows the same cache-then-reload path as GetCity, over MaritalStatus.
        /// </summary>
        public static MaritalStatus GetMaritalStatus(string id)
        {
            var mEl = _maritalStatusList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            if (mEl != null && mEl.Id.ToString() == id)
            {
                return mEl;
            }

            // we havent cached
            string cmd = "select * from MaritalStatus";

            using (DomainAPIBase api = new DomainAPIBase())
            {
                _maritalStatusList = api.GetAll(new MaritalStatus(), cmd)
                .Select<EMedBase, MaritalStatus>(e => e as MaritalStatus).ToList();
            }

            mEl = _maritalStatusList.Where(c => c.Id.ToString() == id).FirstOrDefault();

            return mEl;
        }
    }
}
