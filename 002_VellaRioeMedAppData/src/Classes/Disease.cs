/*
 * Describes a disease by Id, Name and DiseaseTypeId, all strings, and displays as its Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Disease : EMedBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string DiseaseTypeId { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Disease();
        }
        /// <summary>
        /// Returns Name unchanged, so an unnamed instance shows as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

   
}
