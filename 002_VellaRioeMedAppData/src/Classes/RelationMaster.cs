/*
 * Holds one RelationMaster row of an int Id and a Name; GetNewInstance returns a fresh empty
 * instance and ToString returns Name unchanged.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("RelationMaster")]
    [Serializable]
    public class RelationMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new RelationMaster();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
