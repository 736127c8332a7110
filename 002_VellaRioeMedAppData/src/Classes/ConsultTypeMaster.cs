/*
 * A serializable id, name and Sequence record whose ToString returns Name, so its text form is
 * null until Name is set.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ConsultTypeMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
        public override EMedBase GetNewInstance() { return new ConsultTypeMaster(); }
        public override string ToString() { return Name; }
    }
}
