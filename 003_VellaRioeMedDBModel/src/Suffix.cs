/*
 * Lookup row for a name suffix with an associated Gender string.
 */
namespace VellaRio.eMedDB.Model
{
	public class Suffix
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Gender { get; set; }
	}
}
