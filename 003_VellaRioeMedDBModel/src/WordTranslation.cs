/*
 * Maps a word to its translation for one language named by a string.
 */
using System;
namespace VellaRio.eMedDB.Model
{
	public class WordTranslation
	{
		public long Id { get; set; }
		public String Word { get; set; }
		public String Translation { get; set; }
		public String Language { get; set; }

	}
}
