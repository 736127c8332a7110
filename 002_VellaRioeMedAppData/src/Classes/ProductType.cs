/*
 * Holds a Product_Type string and its Description; GetNewInstance returns a fresh, empty
 * ProductType.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class ProductType : EMedBase
	{
        public string Product_Type { get; set; }
        public string Description { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new ProductType();
		}
    }
}
