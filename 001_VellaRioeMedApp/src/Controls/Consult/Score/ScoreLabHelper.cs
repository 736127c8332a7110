using VellaRio.eMedDB;
using System;
using System.Linq;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    /// <summary>
    /// Reads a patient's latest lab results for a visit.
    /// </summary>
    public class ScoreLabHelper
    {
        /// <summary>
        /// Returns 0 when the test code is not found, the patient has no test record of type 0 by the
        /// visit's date, the test is missing from that record, or the result text does not parse.
        /// </summary>
        private static double LoadLabTest(eMedDBContext emed, string labCode, long encounterId)
        {
            // Looks up the test only within the group whose Id is 1; if that group is missing, the
            // next line throws on routineGroup.Id.
            var routineGroup = emed.DB.LabTestGroupMasters.Where(i => i.Id == 1).FirstOrDefault();
            var labTest = emed.DB.LabTestMasters.Where(i => i.Code == labCode && i.LabtestGroupId == routineGroup.Id).FirstOrDefault();
            if (labTest != null)
            {
                // The visit must exist; otherwise FirstOrDefault gives null and reading P_id
                // throws.
                var visit = emed.DB.ConsultFiles.Where(i => i.Id == encounterId).FirstOrDefault();
                var pid = visit.P_id;
                int testType = (int)VellaRio.eMedDB.Enums.PatientTestType.LabTest;
                // Takes the patient's most recent record of type 0 that is not deleted, by
                // TestDate, among those dated on or before this visit.
                var patCinic = emed.DB.PatientTestClinics.Where(i => i.PatientId == pid && i.IsDeleted == false
                && i.TestType == testType && i.TestDate <= visit.Consult_Date).OrderByDescending(x => x.TestDate).FirstOrDefault();
                if (patCinic != null)
                {
                    var test = emed.DB.PatientTests.Where(i => i.PatientTestClinicId == patCinic.Id && i.TestMasterId == labTest.Id).FirstOrDefault();
                    if (test != null)
                    {
                        try
                        {
                            // Parses with the current culture, so a decimal point that does not
                            // match it causes a parse failure and the method returns 0.
                            double crp = double.Parse(test.ResultText);
                            return crp;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            // A 0 here cannot be told apart from a real result of 0.
            return 0;
        }

        public static double GetCRP(eMedDBContext emed, long encounterId)
        {
            return LoadLabTest(emed, "CRP-N", encounterId);
        }

        /// <summary>
        /// Opens and disposes its own context for a single call.
        /// </summary>
        public static double GetCRP(long encounterId)
        {
            using (eMedDBContext emed = new eMedDBContext())
            {
                return GetCRP(emed, encounterId);
            }
        }

        public static double GetESR(eMedDBContext emed, long encounterId)
        {
            return LoadLabTest(emed, "ESRwes", encounterId);
        }

        /// <summary>
        /// Opens and disposes its own context for a single call.
        /// </summary>
        public static double GetESR(long encounterId)
        {
            using (eMedDBContext emed = new eMedDBContext())
            {
                return GetESR(emed, encounterId);
            }
        }
    }
}
