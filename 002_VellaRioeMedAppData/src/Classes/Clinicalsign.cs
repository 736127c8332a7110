/*
 * Holds one Clinicalsign row: Id, Code, Name, a ClinicalSignGroupId string, a Standardvalue
 * string, three flags and a Displayorder. GetNewInstance returns a fresh empty instance, and
 * ToString returns Name unchanged.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("Clinicalsign")]
    [Serializable]
    public class Clinicalsign : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ClinicalSignGroupId { get; set; }
        public string Standardvalue { get; set; }
        /// <summary>
        /// All three flags start false on a new instance.
        /// </summary>
        public bool IsInpair { get; set; }
        public bool IsRemark { get; set; }
        public bool IsStandard { get; set; }
        public int Displayorder { get; set; }
        
        public override EMedBase GetNewInstance()
        {
            return new Clinicalsign();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
