/*
 * Serializable pair of an integer Id and a Name; GetNewInstance returns an empty instance and
 * ToString returns Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class FrequencyMaster : EMedBase 
	{
		public int Id { get; set; }
		public string Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new FrequencyMaster();
        }

        public override string ToString()
        {
            return this.Name;
        }

    }
}
