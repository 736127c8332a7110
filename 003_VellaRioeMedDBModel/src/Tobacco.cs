/*
 * Lookup row pairing an int Id with a display name.
 */
using System;
namespace VellaRio.eMedDB.Model
{
    public class Tobacco
    {
        public int Id { get; set; }
        public String Name { get; set; }

    }
}
