/*
 * Picks one of four greetings by the local clock's hour; each band starts where the previous one
 * ends.
 */
using System;

namespace ZENVIRENShared.utils
{
    public class TimeUtils
    {
        /// <summary>
        /// The greeting for the time of day.
        /// </summary>
        public static string GetDayWelcomePart()
        {
            int hour = DateTime.Now.Hour;
            if (hour >= 5 && hour < 12) return "בוקר טוב";
            if (hour >= 12 && hour < 17) return "צהריים טובים";
            if (hour >= 17 && hour < 21) return "ערב טוב";
            // Hours 21 through 4 wrap past midnight here, so 23 and 2 both land on this line.
            return "לילה טוב";
        }
    }
}
