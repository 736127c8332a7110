/*
 * Pairs a string Id with a Description and displays the Description.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class RecommendGrp : EMedBase
    {
        public string Id { get; set; }
        public string Description { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new RecommendGrp();
        }

        /// <summary>
        /// Returns Description unchanged, so the result is null when it is unset.
        /// </summary>
        public override string ToString()
        {
            return Description;;
        }
    }
}
