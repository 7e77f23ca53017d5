/*
 * Holds the container type strings that other code compares against, plus a flat-or-letter check.
 * Matching is exact and case-sensitive, so null or lower-case input returns false.
 */
namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class PackageContainerTypeUtility
    {
        public const string PackageContainerTypePackage = "PACKAGE";
        public const string PackageContainerTypeFlat = "FLAT";
        public const string PackageContainerTypeLetter = "LETTER";

        public static bool IsFlatOrLetter(string packageContainerType)
        {
            return packageContainerType == PackageContainerTypeFlat || packageContainerType == PackageContainerTypeLetter;
        }
    }
}
