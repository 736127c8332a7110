/*
 * Builds and runs SQL Server text queries over PatientMaster and its joined address, city,
 * locality and contact rows, and works out the next patient code. SearchPatient takes one of four
 * branches from the criteria. No criteria forces an empty result, and a code gives an exact match.
 * Quick search ORs each word across name and place columns, and otherwise each filled field adds
 * an AND filter. Each user-supplied string has its single quotes doubled before it goes into a
 * literal, and results come back as a DataTable from DBContext.RunQuery.
 */
using VellaRio.eMedAppData.Classes;
using System;
using System.Data;

namespace VellaRio.eMedAppData.Helpers
{
    public class PatientSearchHelper :HelperBase
    {

        public DataTable SearchPatient(PatientSearchCriteria criteria)
        {
            // A zero or negative Max falls back to 50, and the new value is written back into the
            // caller's criteria object. For example, Max = -3 gives "select top 50".
            if (criteria.Max <= 0)
            {
                criteria.Max = 50;
            }

            // The bracketed aliases become the column names of the returned DataTable, such as
            // "First Name".
            string sql = "select top " + criteria.Max.ToString() + "  pm.Id, pm.p_code as [Code], pm.p_firstname as [First Name], "
               + "pm.p_middlename as [Middle Name],pm.p_lastname as [Last Name],pm.p_dob as [Birth Date],pm.p_sex as [Gender]";
            sql += " ,pc.Mobile1,pc.Mobile2,resAdd.Address1 as [Address1],city.Name as [City], loc.Locality";
            sql += " from PatientMaster as pm ";
            // Left joins keep patients that lack an address, city, locality or contact row; the
            // missing columns come back as NULL.
            sql += " left join Address as resAdd on resAdd.Id=pm.ResidentialAddressId ";
            sql += " left join CityMaster as city on city.Id = resAdd.CityId ";
            sql += " left join localitymaster as loc on loc.Id = resAdd.LocalityId ";
            sql += " left join PersonContact as pc on pc.Id=pm.PersonContactId ";
            // where 1=1 lets every later filter start with AND without tracking which one comes
            // first.
            sql += " where 1=1 ";
            

          


            // The query still runs when there are no criteria, so callers get an empty table that
            // has the full column set.
            if (!criteria.HasCriteria)
            {
                sql += " AND 1!=1";     // search returns no results
            }
            else if (!String.IsNullOrEmpty(criteria.Code))
            {
                // A code overrides every other field: names, city and quick search are all ignored
                // once Code is non-empty.
                sql += " AND pm.p_code='" + criteria.Code.Replace("'", "''") + "'";
            }
            else
            {
                if (criteria.UseQuickSearch)
                {
                    // Commas and spaces both split, and empty pieces are dropped, so "Ravi, Pune"
                    // gives Ravi and Pune. Input made only of separators yields no parts and adds
                    // no filter, so up to Max unfiltered rows come back.
                    var parts = criteria.QuickSearch.Split(new char[]{',',' '}, System.StringSplitOptions.RemoveEmptyEntries);

                    if (parts.Length > 0)
                    {
                        sql += " AND (";

                        for (int i = 0; i < parts.Length;i++)
                        {
                            var part = parts[i];

                            part = part.Replace("'", "''");

                            // Each word is a substring match on four columns. With two words the
                            // clause reads (first1 OR last1 OR city1 OR loc1 OR first2 ...), so a
                            // row that matches any word in any column is returned.
                            sql += " pm.p_firstName like '%" + part + "%' OR";
                            sql += " pm.p_lastname like '%" + part + "%' OR";
                            sql += " city.Name like '%" + part + "%' OR";
                            sql += " loc.Locality like '%" + part + "%' ";

                            // OR goes between words but not after the last one, which keeps the
                            // parenthesised clause valid.
                            if (i != (parts.Length - 1))
                            {
                                sql += " OR ";
                            }
                        }

                        sql += ")";
                    }
                }
                else
                {
                    // The name, city and mobile filters are prefix matches (value%), while
                    // locality is a contains match (%value%). All filled fields are ANDed
                    // together.
                    if (!String.IsNullOrEmpty(criteria.FirstName))
                    {
                        sql += " AND pm.p_firstname like '" + criteria.FirstName.Replace("'", "''") + "%'";
                    }
                    if (!String.IsNullOrEmpty(criteria.LastName))
                    {
                        sql += " AND pm.p_lastname like '" + criteria.LastName.Replace("'", "''") + "%'";
                    }

                    if (!String.IsNullOrEmpty(criteria.City))
                    {
                        sql += " AND city.name like '" + criteria.City.Replace("'", "''") + "%'";
                    }
                    if (!String.IsNullOrEmpty(criteria.Locality))
                    {
                        sql += " AND loc.locality like '%" + criteria.Locality.Replace("'", "''") + "%'";
                    }
                    if (!String.IsNullOrEmpty(criteria.Mobile))
                    {
                        // Mobile matches either contact number, and the parentheses keep this OR
                        // from breaking out of the AND chain.
                        sql += " AND ( pc.mobile1 like '" + criteria.Mobile.Replace("'", "''") + "%'";
                        sql += "  OR pc.mobile2 like '" + criteria.Mobile.Replace("'", "''") + "%' )";
                    }
                    // If IsMale and IsFemale are both set, the two sex conditions are ANDed
                    // together and match no row.
                    if (criteria.IsMale)
                    {
                        sql += " AND pm.p_sex='M' ";
                    }
                    if (criteria.IsFemale)
                    {
                        sql += " AND pm.p_sex='F' ";
                    }
                    // DateTime.MinValue means no birth-date filter; any other value must match
                    // exactly, time part included.
                    if (criteria.DOB != DateTime.MinValue)
                    {
                        // The date is put in as an ISO 8601 literal, which SQL Server parses the
                        // same way whatever the client's culture.
                        sql += " AND pm.p_dob='" + criteria.DOB.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                    }

                }
            }
            DataTable dt = DBContext.RunQuery(sql);
            return dt;
        }

        /// <summary>
        /// Codes that are not numeric fail TryParse and are skipped. With codes "99", "100" and
        /// "A7" the result is "101", and an empty table gives "1".
        /// </summary>
        public static string GetNextPatientCode()
        {
            // p_code is text, where Max puts "99" above "100": the highest numeric code is taken.
            // "-1" marks appointment-only patients and is left out.
            DataTable dt = DBContext.RunQuery("select P_code from patientmaster where P_code not like '-%'");
            long latestCode = 0;
            foreach (DataRow row in dt.Rows)
            {
                long code;
                if (long.TryParse(row[0].ToString(), out code) && code > latestCode)
                    latestCode = code;
            }
            return (latestCode + 1).ToString();
        }

        static string PadDigits(long num, int len, char paddingChar)
        {
            return num.ToString();
        }

        /// <summary>
        /// Reads one row by Id through DomainAPIBase, with a null id treated as an empty string.
        /// The as cast leaves pm null if GetBySql returns null or anything that is not a
        /// PatientMaster.
        /// </summary>
        public PatientMaster GetPatientMaster(string patientMasterId)
        {
            PatientMaster pm = new PatientMaster();

            using (DomainAPIBase api = new DomainAPIBase())
            {
                EMedBase emb = api.GetBySql(pm, "select * from PatientMaster where Id='" + (patientMasterId ?? "").Replace("'", "''") + "'");

                pm = emb as PatientMaster;
            }

            return pm;
        }
        
    }
}
