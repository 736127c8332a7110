/*
 * Serializable pair of an integer Id and a Name; GetNewInstance returns an empty instance and
 * ToString returns Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class FormulationMaster : EMedBase 
	{
		public int Id { get; set; }
		public string Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new FormulationMaster();
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
