using MileTia.ParcelPrepExtensions.Utilities;

namespace MileTia.ParcelPrepExtensions.Tests;

public class ExtraServiceCodeUtilityTests
{
    private const string Package = PackageContainerTypeUtility.PackageContainerTypePackage;

    [Fact]
    public void GetExtraServiceCodes_ListsTypeCodeEntriesThenEscThenOneDimensionCode()
    {
        var codes = ExtraServiceCodeUtility.GetExtraServiceCodes(ServiceTypeUtility.ServiceTypeGroundAdvantage, Package, 20m, 25m, 10m, 10m, isOrmd: true, signatureRequired: false);

        Assert.Equal(new[] { "920", "857", "ESC", "881" }, codes.Select(c => c.Code));
        Assert.Equal(new[] { 0m, 0m, 0m, 4m }, codes.Select(c => c.Fee));
    }

    [Theory]
    [InlineData(22, 10, 10, null)]
    [InlineData(23, 10, 10, "881")]
    [InlineData(24, 12, 12, "881")]
    [InlineData(31, 10, 10, "882")]
    [InlineData(20, 15, 12, "883")]
    [InlineData(24, 12, 13, "884")]
    [InlineData(31, 12, 12, "885")]
    public void GetExtraServiceCodes_PicksDimensionCodeFromLengthAndCubicThresholds(decimal length, decimal width, decimal height, string? expected)
    {
        var codes = ExtraServiceCodeUtility.GetExtraServiceCodes(ServiceTypeUtility.ServiceTypePriorityMail, Package, 8m, length, width, height, false, false);

        Assert.Equal(new[] { "920", expected }.OfType<string>(), codes.Select(c => c.Code));
    }

    [Theory]
    [InlineData(ServiceTypeUtility.ServiceTypePriorityMail, PackageContainerTypeUtility.PackageContainerTypeFlat)]
    [InlineData(ServiceTypeUtility.ServiceTypePriorityMailExpress, "LG_FLAT_RATE_BOX")]
    [InlineData(ServiceTypeUtility.ServiceTypeParcelSelect, Package)]
    public void GetExtraServiceCodes_AddsNoDimensionCodeOutsidePackageOrTheThreeServices(string serviceType, string container)
    {
        var codes = ExtraServiceCodeUtility.GetExtraServiceCodes(serviceType, container, 8m, 31m, 12m, 12m, false, false);

        Assert.DoesNotContain(codes, c => c.Code!.StartsWith("88"));
        Assert.Equal(0m, ExtraServiceCodeUtility.GetExtraServiceCodeFees(serviceType, container, 8m, 31m, 12m, 12m, false, false));
    }

    [Theory]
    [InlineData(23, 10, 10, 4)]
    [InlineData(31, 10, 10, 8.40)]
    [InlineData(20, 15, 12, 18)]
    [InlineData(24, 12, 13, 22)]
    [InlineData(31, 12, 12, 26.4)]
    public void GetExtraServiceCodeFees_UsesGroundAdvantageFeeTable(decimal length, decimal width, decimal height, decimal expected)
    {
        Assert.Equal(expected, ExtraServiceCodeUtility.GetExtraServiceCodeFees(ServiceTypeUtility.ServiceTypeGroundAdvantage, Package, 8m, length, width, height, false, false));
    }

    [Fact]
    public void GetExtraServiceCodeFees_AddsTypeCodeFeeToPriorityDimensionFee()
    {
        Assert.Equal(27.35m, ExtraServiceCodeUtility.GetExtraServiceCodeFees(ServiceTypeUtility.ServiceTypePriorityMailExpress, Package, 8m, 31m, 10m, 10m, false, signatureRequired: true));
        Assert.Equal(48m, ExtraServiceCodeUtility.GetExtraServiceCodeFees(ServiceTypeUtility.ServiceTypePriorityMail, Package, 8m, 31m, 12m, 12m, false, false));
    }
}
