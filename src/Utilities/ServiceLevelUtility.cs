/*
 * Defines the four service level strings, a list holding them in a fixed order, and their display
 * labels.
 */
using System.Collections.Generic;

namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class ServiceLevelUtility
    {
        public const string ServiceLevelGround = "GROUND";
        public const string ServiceLevelTwoDay = "TWO_DAY";
        public const string ServiceLevelThreeDay = "THREE_DAY";
        public const string ServiceLevelOvernight = "OVERNIGHT";

        public static List<string> ServiceLevelList = new()
        {
            ServiceLevelGround,
            ServiceLevelTwoDay,
            ServiceLevelThreeDay,
            ServiceLevelOvernight,
        };
        
        /// <summary>
        /// Matches the constants exactly, so TWO_DAY gives 2 Day. Any other value, including null
        /// or a different case, gives an empty string.
        /// </summary>
        public static string ServiceLevelDisplay(string serviceLevel)
        {
            switch (serviceLevel)
            {
                case ServiceLevelGround:
                    return "Ground";
                case ServiceLevelTwoDay:
                    return "2 Day";
                case ServiceLevelThreeDay:
                    return "3 Day";
                case ServiceLevelOvernight:
                    return "Overnight";
                default:
                    return string.Empty;
            };
        }
    }
}
