/*
 * Holds one Templates row of an int Sr_NO, Template_Type and Image_Name; GetNewInstance returns a
 * fresh empty instance.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("Templates")]
    [Serializable]
    public class Templates : EMedBase
    {
        public int Sr_NO { get; set; }
        public string Template_Type { get; set; }
        public string Image_Name { get; set; }
        
        public override EMedBase GetNewInstance()
        {
            return new Templates();
        }
    }
}
