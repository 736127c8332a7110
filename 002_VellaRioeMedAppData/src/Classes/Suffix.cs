/*
 * Holds one Suffix row of int Id, Name and a Gender string; GetNewInstance returns a fresh empty
 * instance and ToString returns Name.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("Suffix")]
    [Serializable]
    public class Suffix : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Gender { get; set; }
       
        public override EMedBase GetNewInstance()
        {
            return new Suffix();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
