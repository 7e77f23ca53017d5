using MileTia.ParcelPrepExtensions.Utilities;

namespace MileTia.ParcelPrepExtensions.Tests;

public class ServiceTypeCodeUtilityTests
{
    [Theory]
    [InlineData(ServiceTypeUtility.ServiceTypeGroundAdvantage, 15.9, false, false, "001")]
    [InlineData(ServiceTypeUtility.ServiceTypeGroundAdvantage, 15.9, true, false, "184")]
    [InlineData(ServiceTypeUtility.ServiceTypeGroundAdvantage, 16, false, false, "346")]
    [InlineData(ServiceTypeUtility.ServiceTypeGroundAdvantage, 16, true, false, "362")]
    [InlineData(ServiceTypeUtility.ServiceTypePriorityMailExpress, 40, true, true, "724")]
    [InlineData(ServiceTypeUtility.ServiceTypePriorityMailExpress, 1, false, false, "701")]
    [InlineData(ServiceTypeUtility.ServiceTypePriorityMail, 8, false, true, "055")]
    [InlineData(ServiceTypeUtility.ServiceTypeParcelSelect, 8, false, false, "612")]
    [InlineData(ServiceTypeUtility.ServiceTypePresortedBoundPrintedMatter, 8, false, false, "419")]
    [InlineData("FIRST_CLASS", 8, false, false, "")]
    public void GenerateUspsServiceTypeCode_MapsServiceWeightHazmatAndSignature(string serviceType, decimal weightInOunces, bool isHazmat, bool signatureRequired, string expected)
    {
        Assert.Equal(expected, ServiceTypeCodeUtility.GenerateUspsServiceTypeCode(serviceType, weightInOunces, isHazmat, signatureRequired));
    }
}
