/*
 * ToString returns Name, so a combo holding these objects shows each company's name;
 * GetNewInstance gives a blank object of the same type.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    /// <summary>
    /// Company list item.
    /// </summary>
    [Serializable]
    public class CompanyMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new CompanyMaster(); }
        public override string ToString() { return Name; }
    }
}
