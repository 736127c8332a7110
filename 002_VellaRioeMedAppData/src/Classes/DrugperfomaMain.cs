/*
 * Holds one DrugperfomaMain row of Id, Drugperfoma_code and Drugperfoma_desc strings, with
 * GetNewInstance returning a fresh empty instance.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("DrugperfomaMain")]
    [Serializable]
    public class DrugperfomaMain : EMedBase
    {
        public string Id { get; set; }
        public string Drugperfoma_code { get; set; }
        public string Drugperfoma_desc { get; set; }
        
        public override EMedBase GetNewInstance()
        {
            return new DrugperfomaMain();
        }
    }
}
