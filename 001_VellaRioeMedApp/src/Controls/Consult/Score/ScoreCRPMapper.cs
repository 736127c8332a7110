/*
 * Turns clinical scores into weighted parts using fixed lookup chains in five static methods. Four
 * of them take an integer from 1 to 10 for pain, stiffness, global and peripheral measures and
 * compare it by equality, so any value outside that range, including 0 and negatives, gives 0. The
 * fifth takes a decimal CRP value and compares it against rising upper bounds, so it always
 * returns at least 0.6. The methods keep no state and do not call each other, so they can be used
 * in any order.
 */
using DevExpress.XtraEditors;
using Spring.Rest.Client;
using Spring.Http.Converters.Json;
using Newtonsoft.Json;
using Spring.Http;

namespace VellaRio.eMedApp.Controls.Consult.Score
{ 
    /// <summary>
    /// Holds no fields; every member is static and returns a weight from its argument alone.
    /// </summary>
    public class ScoreCRPMapper
    {      

        /// <summary>
        /// Pain weights rise with the score, mostly by 0.1 per step, but jump by 0.2 from 2 to 3
        /// (0.2 to 0.4) and from 7 to 8 (0.8 to 1), topping out at 1.2 for 10. For example, 5 gives
        /// 0.6.
        /// </summary>
        public static double GetPainMain(int val)
        {
            // Each test is an exact match, so the order of the branches does not change the
            // result, and a value matching none falls to the final else and returns 0.
            if (val == 1)
                return 0.1;
            else if (val == 2)
                return 0.2;
            else if (val == 3)
                return 0.4;
            else if (val == 4)
                return 0.5;
            else if (val == 5)
                return 0.6;
            else if (val == 6)
                return 0.7;
            else if (val == 7)
                return 0.8;
            else if (val == 8)
                return 1;
            else if (val == 9)
                return 1.1;
            else if (val == 10)
                return 1.2;

            else
                return 0;
        }

        /// <summary>
        /// Stiffness weights never fall as the score rises but often stay flat: 1 and 2 both give
        /// 0.1, 3 and 4 give 0.2, 6 and 7 give 0.4, 8 and 9 give 0.5, and 10 gives the maximum 0.6.
        /// </summary>
        public static double GetStiffnessMain(int val)
        {
            if (val == 1)
                return 0.1;
            else if (val == 2)
                return 0.1;
            else if (val == 3)
                return 0.2;
            else if (val == 4)
                return 0.2;
            else if (val == 5)
                return 0.3;
            else if (val == 6)
                return 0.4;
            else if (val == 7)
                return 0.4;
            else if (val == 8)
                return 0.5;
            else if (val == 9)
                return 0.5;
            else if (val == 10)
                return 0.6;
           
            else
                return 0;
        }


        /// <summary>
        /// Global weights climb 0.1 per step from 0.1 at 1 to 0.4 at 4, skip 0.5 to reach 0.6 at 5,
        /// then climb 0.1 per step again to 1.1 at 10.
        /// </summary>
        public static double GetGlobalMain(int val)
        {
            if (val == 1)
                return 0.1;
            else if (val == 2)
                return 0.2;
            else if (val == 3)
                return 0.3;
            else if (val == 4)
                return 0.4;
            else if (val == 5)
                return 0.6;
            else if (val == 6)
                return 0.7;
            else if (val == 7)
                return 0.8;
            else if (val == 8)
                return 0.9;
            else if (val == 9)
                return 1;
            else if (val == 10)
                return 1.1;
           
            else
                return 0;
        }

        /// <summary>
        /// Peripheral weights rise slowly with repeated pairs: 1 and 2 give 0.1, 5 and 6 give 0.4,
        /// 8 and 9 give 0.6, and 10 gives the maximum 0.7. Scores outside 1 to 10 give 0.
        /// </summary>
        public static double GetPeripheralMain(int val)
        {
            if (val == 1)
                return 0.1;
            else if (val == 2)
                return 0.1;
            else if (val == 3)
                return 0.2;
            else if (val == 4)
                return 0.3;
            else if (val == 5)
                return 0.4;
            else if (val == 6)
                return 0.4;
            else if (val == 7)
                return 0.5;
            else if (val == 8)
                return 0.6;
            else if (val == 9)
                return 0.6;
            else if (val == 10)
                return 0.7;
          
            else
                return 0;
        }

        /// <summary>
        /// Taking a decimal lets fractional values pick a band: 22.5 fails the test against 20,
        /// passes the test against 25 and returns 1.9. Results never fall as the value rises, and
        /// several neighbouring bands share a weight, so every value above 160 returns 3 whichever
        /// of the last branches it reaches.
        /// </summary>
        public static double GetCRPMain(decimal val)
        {
            // Lookup of a CRP value to its weighted part, taken in bands. Each test is inclusive
            // at its upper bound, so 2 gives 0.6 and 2.01 gives 0.8. Zero, negative values and
            // anything up to 2 all give 0.6. Up to 20 the bands are one unit wide, above that five
            // units wide. Any value above 185 gives the top band's 3.
            if (val <= 2)
                return 0.6;
            else if (val <= 3)
                return 0.8;
            else if (val <= 4)
                return 0.9;
            else if (val <= 5)
                return 1;
            else if (val <= 6)
                return 1.1;
            else if (val <= 7)
                return 1.2;
            else if (val <= 8)
                return 1.3;
            else if (val <= 9)
                return 1.3;
            else if (val <= 10)
                return 1.4;
            else if (val <= 11)
                return 1.4;
            else if (val <= 12)
                return 1.5;
            else if (val <= 13)
                return 1.5;
            else if (val <= 14)
                return 1.6;
            else if (val <= 15)
                return 1.6;
            else if (val <= 16)
                return 1.6;
            else if (val <= 17)
                return 1.7;
            else if (val <= 18)
                return 1.7;
            else if (val <= 19)
                return 1.7;
            else if (val <= 20)
                return 1.8;
            else if (val <= 25)
                return 1.9;
            else if (val <= 30)
                return 2;
            else if (val <= 35)
                return 2.1;
            else if (val <= 40)
                return 2.2;
            else if (val <= 45)
                return 2.2;
            else if (val <= 50)
                return 2.3;
            else if (val <= 55)
                return 2.3;
            else if (val <= 60)
                return 2.4;
            else if (val <= 65)
                return 2.4;
            else if (val <= 70)
                return 2.5;
            else if (val <= 75)
                return 2.5;
            else if (val <= 80)
                return 2.5;
            else if (val <= 85)
                return 2.6;
            else if (val <= 90)
                return 2.6;
            else if (val <= 95)
                return 2.6;
            else if (val <= 100)
                return 2.7;
            else if (val <= 105)
                return 2.7;
            else if (val <= 110)
                return 2.7;
            else if (val <= 115)
                return 2.8;
            else if (val <= 120)
                return 2.8;
            else if (val <= 125)
                return 2.8;
            else if (val <= 130)
                return 2.8;
            else if (val <= 135)
                return 2.8;
            else if (val <= 140)
                return 2.9;
            else if (val <= 145)
                return 2.9;
            else if (val <= 150)
                return 2.9;
            else if (val <= 155)
                return 2.9;
            else if (val <= 160)
                return 2.9;
            else if (val <= 165)
                return 3;
            else if (val <= 170)
                return 3;
            else if (val <= 175)
                return 3;
            else if (val <= 180)
                return 3;
            else if (val <= 185)
                return 3;
            
            else 
                return 3;
        }

      
    }
}
