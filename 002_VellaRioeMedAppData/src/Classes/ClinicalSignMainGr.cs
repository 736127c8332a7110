/*
 * Holds Id, Code and Name; GetNewInstance returns a fresh empty instance, and ToString returns
 * Name as is, which is null until set.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("ClinicalSignMainGr")]
    [Serializable]
    public class ClinicalSignMainGr : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        
        public override EMedBase GetNewInstance()
        {
            return new ClinicalSignMainGr();
        }
        public override string ToString()
        {
            return this.Name;
        }
    }
}
