/*
 * Holds an int Id, a Name and an int Sequence, with an IsActive flag that is false on a new
 * instance from GetNewInstance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class SyreToReport : EMedBase
    {
        public int Id { get; set; }
        public string Name { get;set; }
        public int Sequence { get;set; }
        public bool IsActive { get;set; }

        public override EMedBase GetNewInstance()
        {
            return new SyreToReport();
        }
    }
}
