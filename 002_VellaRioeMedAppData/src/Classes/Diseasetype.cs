/*
 * Serializable pair of a string Id and a Name; GetNewInstance returns an empty instance and
 * ToString returns Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class Diseasetype : EMedBase 
	{
		public string Id { get; set; }
		public string Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Diseasetype();
        }

        public override string ToString()
        {
            return this.Name;
        }

    }
}
