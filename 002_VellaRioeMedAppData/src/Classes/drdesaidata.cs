/*
 * Holds one flat row with Date, Name, Bill, Paid and Balance plus several string columns. LabNo is
 * a Double rather than an int or a string.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class drdesaidata : EMedBase
    {
        public DateTime Date { get; set; }
        public Double LabNo { get; set; }
        public string Name { get; set; }
        public Double Bill { get; set; }
        public string Misc { get; set; }
        public string Visit { get; set; }
        public Double Paid { get; set; }
        /// <summary>
        /// Balance is stored, not derived. With Bill 1000 and Paid 400, Balance stays 0 until
        /// something sets it to 600.
        /// </summary>
        public Double Balance { get; set; }
        public string Dr { get; set; }
        public string Dr1 { get; set; }
        public string Dr2 { get; set; }
        public string Locn { get; set; }
        public string RateCd { get; set; }
        public string Tests { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new drdesaidata();
        }
    }
}
