/*
 * Holds one DrugGenericMain row pairing a Drug_id string with a Generic_id string under its own
 * Id; GetNewInstance returns a fresh empty instance.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("DrugGenericMain")]
    [Serializable]
    public class DrugGenericMain : EMedBase
    {
        public string Id { get; set; }
        public string Drug_id { get; set; }
        public string Generic_id { get; set; }
        
        public override EMedBase GetNewInstance()
        {
            return new DrugGenericMain();
        }
    }
}
