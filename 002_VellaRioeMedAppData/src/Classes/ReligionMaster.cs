/*
 * Holds one ReligionMaster row with int Id and Name; GetNewInstance returns a fresh empty
 * instance, and ToString yields Name as is.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("ReligionMaster")]
    [Serializable]
    public class ReligionMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new ReligionMaster();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
