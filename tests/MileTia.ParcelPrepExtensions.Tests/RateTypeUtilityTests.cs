using MileTia.ParcelPrepExtensions.Utilities;

namespace MileTia.ParcelPrepExtensions.Tests;

public class RateTypeUtilityTests
{
    [Theory]
    [InlineData(8, 8, 0.1, 0.1)]
    [InlineData(10.6, 10.6, 0.1, 0.2)]
    [InlineData(10.3, 12.9, 0.2, 0.3)]
    [InlineData(13, 13, 0.2, 0.4)]
    [InlineData(14, 14, 0.3, 0.5)]
    [InlineData(15, 15, 0.3, 0.6)]
    [InlineData(16, 16, 0.4, 0.7)]
    [InlineData(17, 17, 0.4, 0.8)]
    [InlineData(17, 18, 0.5, 0.9)]
    [InlineData(18, 18, 0.5, 1.0)]
    [InlineData(18, 18.25, 1.1, 1.1)]
    public void GetUspsCubicFtForSoftPack_PicksTierFromQuarterInchFloors(decimal length, decimal width, decimal priorityMail, decimal groundAdvantage)
    {
        Assert.Equal(priorityMail, RateTypeUtility.GetUspsCubicFtForSoftPack(length, width, ServiceTypeUtility.ServiceTypePriorityMail));
        Assert.Equal(groundAdvantage, RateTypeUtility.GetUspsCubicFtForSoftPack(length, width, ServiceTypeUtility.ServiceTypeGroundAdvantage));
        Assert.Equal(1.1m, RateTypeUtility.GetUspsCubicFtForSoftPack(length, width, ServiceTypeUtility.ServiceTypePriorityMailExpress));
    }

    [Theory]
    [InlineData(10, 10, 10.5, 0.7)]
    [InlineData(12, 12, 12.2, 1.0)]
    [InlineData(12, 12, 12.25, 1.1)]
    public void GetUspsCubicFt_FloorsSidesThenRoundsUpToTheNextTenth(decimal width, decimal height, decimal length, decimal expected)
    {
        Assert.Equal(expected, RateTypeUtility.GetUspsCubicFt(width, height, length, 1728m));
    }
}
