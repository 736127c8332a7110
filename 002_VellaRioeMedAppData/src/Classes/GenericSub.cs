/*
 * A serializable record whose six properties are all strings, so every unset one reads as null;
 * nothing here validates them.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class GenericSub : EMedBase
    {
        public string GENERIC_ID { get; set; }
        public string GENERICSUB_ID { get; set; }
        public string GENERIC_TYPE { get; set; }
        public string IND_ID { get; set; }
        public string Precaution { get; set; }
        public string AdverseEffect { get; set; }
        public override EMedBase GetNewInstance() { return new GenericSub(); }
    }
}
