/*
 * Provides the drug list as a DataTable from one SQL query joining each drug to its group. RTRIM
 * strips trailing spaces before the DrugName column is built, so 'Aspirin   ' with brand 'Bayer'
 * gives 'Aspirin (Bayer)'.
 */
using VellaRio.eMedDB;
using VellaRio.eMedApp.Controls;
using System.Data;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Forms.Others
{
    public class DrugDataSource
    {
        public DrugDataSource()
	    {
	    }

        public static DataTable GetDrugs()
        {
            string strSQL = "";
            strSQL = "Select dr.Drug_Name as [Name], dr.drug_brandName as [Brand Name], dg.Name as [Drug Group] ";
            strSQL += ",dr.drug_strength as [Strength], (RTRIM(dr.Drug_Name) + ' ('+ RTRIM(dr.drug_brandName)+')') as DrugName , dr.Id";
            strSQL +=" FROM DRUG as dr ";
            // The LEFT JOIN keeps drugs that have no group row and leaves their Drug Group empty.
            strSQL +=" LEFT JOIN DrugGroup as dg ON dg.Id=dr.DrugGr_Id ";

            return DBContext.RunQuery(strSQL);

        }

    }

}
