/*
 * Holds one search-criterion row with a DETAIL_FIELD, a DATA_FIELD and a DATA_TYPE. It has
 * condition and search pairs for text, two numbers and two dates, and the type only stores them
 * and runs no search.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class searchmain : EMedBase
    {
        public double SR_NO { get; set; }
        public string DETAIL_FIELD { get; set; }
        public string DATA_FIELD { get; set; }
        public double DATA_FIELD_REPEAT { get; set; }
        public string DATA_TYPE { get; set; }
        public string DATA_TEXT_CONDITION { get; set; }
        public string DATA_TEXT_SEARCH { get; set; }
        /// <summary>
        /// The numeric search values are strings and are not parsed here, while the date search
        /// values are DateTime and default to DateTime.MinValue.
        /// </summary>
        public string DATA_NUMBER_1_CONDITION { get; set; }
        public string DATA_NUMBER_1_SEARCH { get; set; }
        /// <summary>
        /// DATA_NUMBER_2_USE and DATA_DATE_2_USE are strings, not bools, so no fixed yes/no values
        /// are enforced here.
        /// </summary>
        public string DATA_NUMBER_2_USE { get; set; }
        public string DATA_NUMBER_2_CONDITION { get; set; }
        public string DATA_NUMBER_2_SEARCH { get; set; }
        public string DATA_DATE_1_CONDITION { get; set; }
        public DateTime DATA_DATE_1_SEARCH { get; set; }
        public string DATA_DATE_2_USE { get; set; }
        public string DATA_DATE_2_CONDITION { get; set; }
        public DateTime DATA_DATE_2_SEARCH { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new searchmain();
        }
    }
}
