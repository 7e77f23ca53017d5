using MileTia.ParcelPrepExtensions.Utilities;

namespace MileTia.ParcelPrepExtensions.Tests;

public class ProcessingCategoryUtilityTests
{
    [Theory]
    [InlineData("FLAT_RATE_ENV", 2, 5)]
    [InlineData("PADDED_FLAT_RATE_ENV", 2, 5)]
    [InlineData("SM_FLAT_RATE_BOX", 5, 5)]
    [InlineData("LETTER", 1, 1)]
    [InlineData("FLAT", 2, 2)]
    [InlineData("PACKAGE", 3, 3)]
    [InlineData(null, 3, 3)]
    public void GetProcessingCategory_ForUspsByContainer(string? container, int expected, int expectedForRest)
    {
        Assert.Equal(expected, ProcessingCategoryUtility.GetProcessingCategory(container!, "USPS"));
        Assert.Equal(expectedForRest, ProcessingCategoryUtility.GetProcessingCategoryForRest(container!, "USPS"));
    }

    [Theory]
    [InlineData("UPS")]
    [InlineData("usps")]
    public void GetProcessingCategory_IsMinusOneForOtherCarriers(string carrier)
    {
        Assert.Equal(-1, ProcessingCategoryUtility.GetProcessingCategory("LETTER", carrier));
        Assert.Equal(-1, ProcessingCategoryUtility.GetProcessingCategoryForRest("FLAT_RATE_ENV", carrier));
    }
}
