/*
 * Static lookups that turn a reading into a weight. Four methods take a whole number and return a
 * fixed weight for each value from 1 to 10, and 0 for anything else, including 0, negatives and 11
 * or more. GetESRMain takes a decimal, rounds it down to a listed key and returns that key's
 * weight. The methods keep no state and never call each other, so they can be called in any order,
 * and in each table the weight never falls as the input rises.
 */
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public class ScoreESRMapper
    {
        /// <summary>
        /// Weights for 1 to 10 run from 0.1 to 0.8. Because 2 and 3 share 0.2 and 7 and 8 share
        /// 0.6, a one-step rise in input does not always change the result. Example: 5 gives 0.4
        /// and 11 gives 0.
        /// </summary>
        public static double GetPainMain(int val)
        {
            if (val == 1)
            {
                return 0.1;
            }
            if (val == 2)
            {
                return 0.2;
            }
            if (val == 3)
            {
                return 0.2;
            }
            if (val == 4)
            {
                return 0.3;
            }
            if (val == 5)
            {
                return 0.4;
            }
            if (val == 6)
            {
                return 0.5;
            }
            if (val == 7)
            {
                return 0.6;
            }
            if (val == 8)
            {
                return 0.6;
            }
            if (val == 9)
            {
                return 0.7;
            }
            if (val == 10)
            {
                return 0.8;
            }
            // Reached for 0, negatives and anything above 10, and the result does not tell these
            // cases apart.
            return 0;
        }
        /// <summary>
        /// Same shape as GetPainMain but with a lower top weight of 0.7 at 10, and the pairs 1–2,
        /// 5–6 and 8–9 each share a weight. Example: 6 gives 0.4, the same as 5.
        /// </summary>
        public static double GetStiffnessMain(int val)
        {
            if (val == 1)
            {
                return 0.1;
            }
            if (val == 2)
            {
                return 0.1;
            }
            if (val == 3)
            {
                return 0.2;
            }
            if (val == 4)
            {
                return 0.3;
            }
            if (val == 5)
            {
                return 0.4;
            }
            if (val == 6)
            {
                return 0.4;
            }
            if (val == 7)
            {
                return 0.5;
            }
            if (val == 8)
            {
                return 0.6;
            }
            if (val == 9)
            {
                return 0.6;
            }
            if (val == 10)
            {
                return 0.7;
            }
            return 0;
        }

        /// <summary>
        /// Every step adds 0.1 except 4 to 5, which adds 0.2, so 10 gives 1.1, the highest top
        /// weight of the four 1-to-10 tables, and no two inputs share a weight.
        /// </summary>
        public static double GetGlobalMain(int val)
        {
            if (val == 1)
            {
                return 0.1;
            }
            if (val == 2)
            {
                return 0.2;
            }
            if (val == 3)
            {
                return 0.3;
            }
            if (val == 4)
            {
                return 0.4;
            }
            if (val == 5)
            {
                return 0.6;
            }
            if (val == 6)
            {
                return 0.7;
            }
            if (val == 7)
            {
                return 0.8;
            }
            if (val == 8)
            {
                return 0.9;
            }
            if (val == 9)
            {
                return 1.0;
            }
            if (val == 10)
            {
                return 1.1;
            }
            // As in the other tables, a value outside 1 to 10 is not rejected but weighted as 0.
            return 0;
        }
        /// <summary>
        /// Rises by 0.1 per step except from 5 to 6, which share 0.5, and ends at 0.9 for 10.
        /// Example: 7 gives 0.6.
        /// </summary>
        public static double GetPeripheralMain(int val)
        {
            if (val == 1)
            {
                return 0.1;
            }
            if (val == 2)
            {
                return 0.2;
            }
            if (val == 3)
            {
                return 0.3;
            }
            if (val == 4)
            {
                return 0.4;
            }
            if (val == 5)
            {
                return 0.5;
            }
            if (val == 6)
            {
                return 0.5;
            }
            if (val == 7)
            {
                return 0.6;
            }
            if (val == 8)
            {
                return 0.7;
            }
            if (val == 9)
            {
                return 0.8;
            }
            if (val == 10)
            {
                return 0.9;
            }
            return 0;
        }
        /// <summary>
        /// Takes the listed value at or below the reading (whole values to 35, then multiples of
        /// 5 to 135), so 12.5 gives the weight of 12, 37 that of 35 and 150 that of 135.
        /// </summary>
        public static double GetESRMain(decimal val)
        {
            // The test against 35 uses the raw value, so 35.5 takes the multiple-of-5 branch and
            // becomes Floor(7.1)*5 = 35, while 35 itself is floored to 35. Example: 87.3 becomes
            // Floor(17.46)*5 = 85. A reading of 0.7 floors to 0 and falls through to 0, and a
            // negative reading floors below 0 and also returns 0.
            val = val > 35 ? System.Math.Min(135, System.Math.Floor(val / 5) * 5) : System.Math.Floor(val);
            // The comparisons with whole-number literals only match because val is already whole
            // after the rounding above; without it, 12.5 would match no key and return 0.
            if (val == 1)
            {
                return 0.3;
            }
            if (val == 2)
            {
                return 0.4;
            }
            if (val == 3)
            {
                return 0.5;
            }
            if (val == 4)
            {
                return 0.6;
            }
            if (val == 5)
            {
                return 0.6;
            }
            if (val == 6)
            {
                return 0.7;
            }
            if (val == 7)
            {
                return 0.8;
            }
            if (val == 8)
            {
                return 0.8;
            }
            if (val == 9)
            {
                return 0.9;
            }
            if (val == 10)
            {
                return 0.9;
            }
            if (val == 11)
            {
                return 1.0;
            }
            if (val == 12)
            {
                return 1.0;
            }
            if (val == 13)
            {
                return 1.0;
            }
            if (val == 14)
            {
                return 1.1;
            }
            if (val == 15)
            {
                return 1.1;
            }
            if (val == 16)
            {
                return 1.2;
            }
            if (val == 17)
            {
                return 1.2;
            }
            if (val == 18)
            {
                return 1.2;
            }
            if (val == 19)
            {
                return 1.3;
            }
            if (val == 20)
            {
                return 1.3;
            }
            if (val == 21)
            {
                return 1.3;
            }
            if (val == 22)
            {
                return 1.4;
            }
            if (val == 23)
            {
                return 1.4;
            }
            if (val == 24)
            {
                return 1.4;
            }
            if (val == 25)
            {
                return 1.5;
            }
            if (val == 26)
            {
                return 1.5;
            }
            if (val == 27)
            {
                return 1.5;
            }
            if (val == 28)
            {
                return 1.5;
            }
            if (val == 29)
            {
                return 1.6;
            }
            if (val == 30)
            {
                return 1.6;
            }
            if (val == 31)
            {
                return 1.6;
            }
            if (val == 32)
            {
                return 1.6;
            }
            if (val == 33)
            {
                return 1.7;
            }
            if (val == 34)
            {
                return 1.7;
            }
            if (val == 35)
            {
                // 35 is the last whole-number key, so every reading from 35 up to but not
                // including 40 ends here with 1.7.
                return 1.7;
            }
            // Above 35 only multiples of 5 up to 135 are listed; the line at the top maps 36 to 39 to 35.
            if (val == 40)
            {
                return 1.8;
            }
            if (val == 45)
            {
                return 1.9;
            }
            if (val == 50)
            {
                // 50 rises by 0.2 over 45, the only step above 35 larger than 0.1, while some
                // neighbours such as 55 and 60 share a weight.
                return 2.1;
            }
            if (val == 55)
            {
                return 2.2;
            }
            if (val == 60)
            {
                return 2.2;
            }
            if (val == 65)
            {
                return 2.3;
            }
            if (val == 70)
            {
                return 2.4;
            }
            if (val == 75)
            {
                return 2.5;
            }
            if (val == 80)
            {
                return 2.6;
            }
            if (val == 85)
            {
                return 2.7;
            }
            if (val == 90)
            {
                return 2.8;
            }
            if (val == 95)
            {
                return 2.8;
            }
            if (val == 100)
            {
                return 2.9;
            }
            if (val == 105)
            {
                return 3.0;
            }
            if (val == 110)
            {
                return 3.0;
            }
            if (val == 115)
            {
                return 3.1;
            }
            if (val == 120)
            {
                return 3.2;
            }
            if (val == 125)
            {
                return 3.2;
            }
            if (val == 130)
            {
                return 3.3;
            }
            if (val == 135)
            {
                // 135 is the cap set by Math.Min, so every reading of 135 or more returns 3.4, the
                // largest weight in the file.
                return 3.4;
            }
            // Values below 1 return 0.
            return 0;
        }

    }
}
