/*
 * Sub-entry with its own long id, a name, and an optional Counsel_ID value.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class CounselSub
    {
        public long Counsel_Sub_ID { get; set; }
        public Nullable<long> Counsel_ID { get; set; }
        public string Counsel_Sub_Name { get; set; }
    }
}
