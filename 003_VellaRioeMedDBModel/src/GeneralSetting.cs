/*
 * Holds one caption setting keyed by General_ID, with its type, an optional display order and a
 * visibility value.
 */
namespace VellaRio.eMedDB.Model
{
    using System;
    
    public partial class GeneralSetting
    {
        public int General_ID { get; set; }
        public string OtherType { get; set; }
        public string OthCaption { get; set; }
        public Nullable<int> OthDisplyOrd { get; set; }
        /// <summary>
        /// Visibility is kept as a string rather than a bool.
        /// </summary>
        public string OthVisible { get; set; }
    }
}
