/*
 * Named entry with an int Id and an optional Sequence that reads null when unset.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class ConsultTypeMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Nullable<int> Sequence { get; set; }
    }
}
