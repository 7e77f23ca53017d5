/*
 * Holds one weight ceiling in two units, where 15 pounds equals 240 ounces.
 */
namespace MileTia.ParcelPrepExtensions.Constants;

public static class BoundPrintedMatterConstants
{
    public static readonly decimal MaximumWeightInPounds = 15.0M;
    public static readonly decimal MaximumWeightInOunces = 240.0M;

}
