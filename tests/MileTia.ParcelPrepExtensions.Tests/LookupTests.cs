using MileTia.ParcelPrepExtensions.Constants;
using MileTia.ParcelPrepExtensions.Models.JsonDtos;
using MileTia.ParcelPrepExtensions.Utilities;

namespace MileTia.ParcelPrepExtensions.Tests;

public class LookupTests
{
    [Theory]
    [InlineData(ServiceLevelUtility.ServiceLevelGround, "Ground")]
    [InlineData(ServiceLevelUtility.ServiceLevelTwoDay, "2 Day")]
    [InlineData(ServiceLevelUtility.ServiceLevelThreeDay, "3 Day")]
    [InlineData(ServiceLevelUtility.ServiceLevelOvernight, "Overnight")]
    [InlineData("ground", "")]
    [InlineData(null, "")]
    public void ServiceLevelDisplay_LabelsKnownLevelsOnly(string? serviceLevel, string expected)
    {
        Assert.Equal(expected, ServiceLevelUtility.ServiceLevelDisplay(serviceLevel!));
    }

    [Fact]
    public void ServiceTypeAndContainerChecks()
    {
        Assert.True(ServiceTypeUtility.ServiceTypeIsBoundPrintedMatter(ServiceTypeUtility.ServiceTypeNonpresortedBoundPrintedMatter));
        Assert.True(ServiceTypeUtility.ServiceTypeIsBoundPrintedMatter(ServiceTypeUtility.ServiceTypePresortedBoundPrintedMatter));
        Assert.False(ServiceTypeUtility.ServiceTypeIsBoundPrintedMatter(ServiceTypeUtility.ServiceTypeParcelSelect));

        Assert.True(ServiceTypeUtility.ServiceTypeUsesDimensionalWeight(ServiceTypeUtility.ServiceTypeGroundAdvantage));
        Assert.False(ServiceTypeUtility.ServiceTypeUsesDimensionalWeight(ServiceTypeUtility.ServiceTypeParcelSelect));

        Assert.True(PackageContainerTypeUtility.IsFlatOrLetter("FLAT"));
        Assert.True(PackageContainerTypeUtility.IsFlatOrLetter("LETTER"));
        Assert.False(PackageContainerTypeUtility.IsFlatOrLetter("FLAT_RATE_ENV"));
        Assert.False(PackageContainerTypeUtility.IsFlatOrLetter("flat"));
    }

    [Fact]
    public void RateEstimateResponseJson_GetHeader_NamesEachColumnOnce()
    {
        var expected = new[]
        {
            "ToName", "ToAddress", "ToAddress2", "ToCity", "ToState", "ToZip5", "FromZip5", "CubicTier", "WeightInOunces",
            "BillingWeightInOunces", "TotalDimensions", "Carrier", "ServiceType", "Zone", "TotalCost", "TotalCharge",
            "QuantityOfPackages", "CustomerReferenceNumber1", "CustomerReferenceNumber2", "RateType", "Message"
        };

        Assert.Equal(expected.Order(), RateEstimateResponseJson.GetHeader().Order());
    }

    [Fact]
    public void Constants_ListTheirValidValues()
    {
        Assert.Equal(new[] { "USPS", "UPS", "FEDEX" }, CarrierConstants.ValidPackageCarriers);
        Assert.Equal(new[] { "BAG", "PALLET" }, ContainerConstants.ValidContainerTypes);
        Assert.Equal(new[] { "CLIENT", "SYSTEM" }, BusinessRuleTypeConstants.ValidBusinessRuleTypes);
        Assert.Equal(BoundPrintedMatterConstants.MaximumWeightInPounds * 16, BoundPrintedMatterConstants.MaximumWeightInOunces);
    }
}
