/*
 * Lookup row pairing a long Id with a name.
 */
namespace VellaRio.eMedDB.Model
{
	public class sitemaster
	{
		public long Id { get; set; }
		public string Name { get; set; }
	}
}
