/*
 * Loads the user, physician and person records for up to three physicians of a consult into
 * fields. Populate keeps the consult and always fills the first set. It fills the second and third
 * sets only when the consult has their user ids; otherwise those fields stay null.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Linq;

namespace VellaRio.syreToReport.ReportSource
{
    public class MultiPhysicianHandler
    {
        ConsultFile consult;
        SyreToUser phyUser1; Person phyPerson1; Physician phy1;
        SyreToUser phyUser2; Person phyPerson2; Physician phy2;
        SyreToUser phyUser3; Person phyPerson3; Physician phy3;

        public void Populate(eMedDBContext emed, ConsultFile consult)
        {
            this.consult = consult;
            FillPhysicians(emed, consult);
        }
        private void FillPhysicians(eMedDBContext db, ConsultFile consult)
        {
            FillPhysicians(db, consult.PhysicianUserId, out phyUser1, out phyPerson1, out phy1);
            if (consult.Physician2UserId != null)
            {
                FillPhysicians(db, (long)consult.Physician2UserId, out phyUser2, out phyPerson2, out phy2);
            }
            if (consult.Physician3UserId != null)
            {
                FillPhysicians(db, (long)consult.Physician3UserId, out phyUser3, out phyPerson3, out phy3);
            }
        }
        private void FillPhysicians(eMedDBContext db, long phyId, out SyreToUser user, out Person person, out Physician phy)
        {
            user = db.DB.SyreToUsers.Where(i => i.Id == phyId).FirstOrDefault();
            phy = db.DB.Physicians.Where(i => i.UserId == phyId).FirstOrDefault();
            // A user id with no Physician row leaves phy null, and reading PersonId then throws
            // NullReferenceException.
            long personId = phy.PersonId;
            person = db.DB.People.Where(i => i.Id == personId).FirstOrDefault();
        }
    }
}
