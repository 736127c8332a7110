/*
 * Holds one GenericMaster row with int Id and DrugGroupId, a Name and an AttachDocname string;
 * GetNewInstance returns a fresh empty instance and ToString returns Name.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("GenericMaster")]
    [Serializable]
    public class GenericMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int DrugGroupId { get; set; }
        public string AttachDocname { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new GenericMaster();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
