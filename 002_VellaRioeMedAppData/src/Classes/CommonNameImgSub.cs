/*
 * Links a commonName_id string to an Imag_id string. displyord is an int that stays 0 until set,
 * and GetNewInstance returns a blank instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CommonNameImgSub : EMedBase
    {
        public string commonName_id { get; set; }
        public string Imag_id { get; set; }
        public int displyord { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new CommonNameImgSub();
        }
    }
}
