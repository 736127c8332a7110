/*
 * Links two generic id values, Gen_id1 and Gen_id2, with an Inter_desc text.
 */
namespace VellaRio.eMedDB.Model
{
    public class DrugInteraction
    {
        public long Id { get; set; }
        public long Gen_id1 { get; set; }
        public long Gen_id2 { get; set; }
        public string Inter_desc { get; set; }
    }
}
