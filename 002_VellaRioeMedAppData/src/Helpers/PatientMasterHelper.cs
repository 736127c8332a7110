/*
 * Checks whether exactly one patientmaster row has the given code. Quotes are doubled, and null
 * counts as empty.
 */
using System.Data;

namespace VellaRio.eMedAppData.Helpers
{
    public class PatientMasterHelper
    {
        public bool IsValidPatientCode(string code)
        {
            string qry = "select  * from patientmaster where p_code='" + (code ?? "").Replace("'", "''") + "'";

            DataTable dt = DBContext.RunQuery(qry);

            return dt.Rows.Count == 1;
        }
    }
}
