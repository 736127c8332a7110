/*
 * Has the same properties as searchmain, in the same order and with the same types, but is a
 * separate type, so an instance of one cannot be assigned to a variable of the other.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class t1 : EMedBase
    {
        /// <summary>
        /// SR_NO and DATA_FIELD_REPEAT are Doubles, so they can hold fractional values such as 1.5
        /// and default to 0.
        /// </summary>
        public double SR_NO { get; set; }
        public string DETAIL_FIELD { get; set; }
        public string DATA_FIELD { get; set; }
        public double DATA_FIELD_REPEAT { get; set; }
        public string DATA_TYPE { get; set; }
        public string DATA_TEXT_CONDITION { get; set; }
        public string DATA_TEXT_SEARCH { get; set; }
        public string DATA_NUMBER_1_CONDITION { get; set; }
        public string DATA_NUMBER_1_SEARCH { get; set; }
        public string DATA_NUMBER_2_USE { get; set; }
        public string DATA_NUMBER_2_CONDITION { get; set; }
        public string DATA_NUMBER_2_SEARCH { get; set; }
        public string DATA_DATE_1_CONDITION { get; set; }
        /// <summary>
        /// DATA_DATE_1_SEARCH and DATA_DATE_2_SEARCH read DateTime.MinValue until set, and the
        /// matching CONDITION fields are unchecked strings.
        /// </summary>
        public DateTime DATA_DATE_1_SEARCH { get; set; }
        public string DATA_DATE_2_USE { get; set; }
        public string DATA_DATE_2_CONDITION { get; set; }
        public DateTime DATA_DATE_2_SEARCH { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new t1();
        }
    }
}
