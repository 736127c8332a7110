/*
 * Sums one muscle group's score details, each as left plus right plus axial, over all details for
 * TotalScore and over IsMM8 muscles only for MMT8Score.
 */
using VellaRio.eMedDB.Model;
using System.Collections.Generic;
using System.Linq;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public class MyositisGroupScoreView
    {
        public MuscleGroup MuscleGroup;
        public List<Muscle> Muscles;
        public List<ScoreMyositisDetail> myositisDetails = new List<ScoreMyositisDetail>();

        public int MMT8Score
        {
            get
            {
                int val = 0;
                // Inner join on MuscleId = Id: details with no matching muscle drop out, and a
                // muscle listed twice counts its detail twice.
                var items = this.myositisDetails.Join(Muscles,
                    m => m.MuscleId, mus => mus.Id,
                    (m, mus) => new { m, mus })
                .Where(a => a.mus.IsMM8)
                .Select(a => a.m).ToList();
                if (items != null)
                {
                    val = items.Sum(i => i.LeftValue + i.RightValue + i.AxialValue);
                }
                return val;
            }
        }

        public int TotalScore
        {
            get
            {
                return this.myositisDetails.Sum(i => i.LeftValue + i.RightValue + i.AxialValue);
            }
        }

        public override string ToString()
        {
            // Example: TotalScore 7 and MaxRange 10 give "Name (7/10)".
            return MuscleGroup.Name + " (" + TotalScore + "/" + MuscleGroup.MaxRange + ")";
        }
    }
}
