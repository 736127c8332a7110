/*
 * A serializable pair of strings, doc_code and menuname, with no behaviour of its own.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ExcludMenu : EMedBase
    {
        public string doc_code { get; set; }
        public string menuname { get; set; }
        public override EMedBase GetNewInstance() { return new ExcludMenu(); }
    }
}
