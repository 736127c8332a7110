/*
 * Carries one test result and derives TestDate and NumericValue from the stored TestDateTime and
 * ResultNum.
 */
using System;
namespace VellaRio.eMedAppData.Classes
{
    public class PatientLabTest
    {
        public string TestName { get; set; }
        public Int64 TestId { get; set; }
        /// <summary>
        /// Drops the time part, so 14:30 on a day yields midnight of that same day.
        /// </summary>
        public DateTime TestDate
        {
            get
            {
                return this.TestDateTime.Date;
            }
        }
        public string TestValue { get; set; }
        public bool IsAbnormal { get; set; }
        /// <summary>
        /// Gives ResultNum as text, for example 7 becomes "7", and an empty string when ResultNum
        /// is null.
        /// </summary>
        public string NumericValue
        {
            get
            {
                if (this.ResultNum.HasValue) return this.ResultNum.Value.ToString();
                else return "";
            }
        }
        public DateTime TestDateTime { get; set; }
        public int? ResultNum { get; set; }
    }
}
