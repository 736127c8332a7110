/*
 * Data class for a country: integer Id, Name, USER_CD text and a nullable USER_TIME.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class Country
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string USER_CD { get; set; }
        public Nullable<System.DateTime> USER_TIME { get; set; }
    }
}
