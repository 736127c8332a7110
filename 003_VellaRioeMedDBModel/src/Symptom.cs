/*
 * Symptom rows and symptom groups, each with its own code string and a nullable DisplayOrder.
 * Symptom.symptgr_ID is a nullable int, so a symptom can be saved without it, and PROBABLE_RESULTS
 * is free text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VellaRio.eMedDB.Model
{
    public class Symptom
    {
        public long Id { get; set; }
        public string sympt_code { get; set; }
        public string Name { get; set; }
        public int? symptgr_ID { get; set; }
        public int? DisplayOrder { get; set; }
        public string PROBABLE_RESULTS { get; set; }

    }

    public class SymptomGroup
    {
        public long Id { get; set; }
        public string symptgr_code { get; set; }
        public string Name { get; set; }
        public int? DisplayOrder { get; set; }

    }
}
