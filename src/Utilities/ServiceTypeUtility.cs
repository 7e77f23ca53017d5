/*
 * Holds the service type strings that these utilities compare against, plus two membership checks
 * built on them.
 */
using System.Collections.Generic;

namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class ServiceTypeUtility
    {
        public const string ServiceTypePriorityMail = "PRIORITY_MAIL";
        public const string ServiceTypePriorityMailExpress = "PRIORITY_MAIL_EXPRESS";
        public const string ServiceTypeGroundAdvantage = "GROUND_ADVANTAGE";
        public const string ServiceTypeParcelSelect = "PARCEL_SELECT";
        public const string ServiceTypeNonpresortedBoundPrintedMatter = "NONPRST_BPM";
        public const string ServiceTypePresortedBoundPrintedMatter = "PRST_BPM";

        //WHY: I am creating this list to make it easy to check if service type uses
        //this as a concept
        public static List<string> ServiceTypesUsingDimensionalWeight = new()
        {
            ServiceTypePriorityMail,
            ServiceTypePriorityMailExpress,
            ServiceTypeGroundAdvantage              
        };

        /// <summary>
        /// Uses exact, case-sensitive comparison, so null returns false.
        /// </summary>
        public static bool ServiceTypeIsBoundPrintedMatter(string serviceType)
        {
            return serviceType == ServiceTypeNonpresortedBoundPrintedMatter
                || serviceType == ServiceTypePresortedBoundPrintedMatter;
        }

        /// <summary>
        /// Checks against the three types in ServiceTypesUsingDimensionalWeight, which are the same
        /// three that CalculateNonStandardDimensionExtraServiceCodes accepts. List.Contains uses
        /// ordinal string equality, so the case must match.
        /// </summary>
        public static bool ServiceTypeUsesDimensionalWeight(string serviceType)
        {
            return ServiceTypesUsingDimensionalWeight.Contains(serviceType);
        }
    }
}
