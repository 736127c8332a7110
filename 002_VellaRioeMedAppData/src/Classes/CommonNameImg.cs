/*
 * Serializable imaging entry with a common name, a double rate, a display order, and the strings
 * Imggroupid and Print_PT; unlike CommonName, it has no ToString override.
 */
using System; 

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class CommonNameImg : EMedBase 
	{
		public int commonname_id { get; set; }
		public string Imaging_commonname { get; set; }
		public double Imaging_rate { get; set; }
		public int commonname_displayorder { get; set; }
		public string Imggroupid { get; set; }
		public string Print_PT { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new CommonNameImg();
        }
    }
}
