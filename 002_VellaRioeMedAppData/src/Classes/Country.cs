/*
 * Holds one Country with a Name, a USER_CD string and a USER_TIME stamp; ToString returns Name.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class Country : EMedBase
	{
        public int Id { get; set; }
        public string Name { get; set; }
        public string USER_CD { get; set; }
        /// <summary>
        /// USER_TIME is a DateTime value, so a record where it is never set holds
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime USER_TIME { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new Country();
		}
		public override string ToString()
		{
			return Name;
		}
    }
}
