using MileTia.ParcelPrepExtensions.Models.ScanForm;
using MileTia.ParcelPrepExtensions.Utilities;

namespace MileTia.ParcelPrepExtensions.Tests;

public class ScanFormUtilityTests
{
    private static ScanFormBody Body(int types) => new()
    {
        MailVolumeByType = Enumerable.Range(1, types).ToDictionary(i => "Type" + i, i => i),
        ElectronicFileNumber = "9275012345678901234567"
    };

    [Fact]
    public void GenerateScanFormValues_PadsToSixSlotsWithTotal()
    {
        var header = new ScanFormHeader { ShipmentDate = "2026-12-14", ShippedFromName = "Hub", ShippedFromFullZip = "12345-6789" };

        var values = ScanFormUtility.GenerateScanFormValues(header, Body(2));

        Assert.Equal(("Hub", "12345-6789"), (values.ShippedFromName, values.ShippedFromFullZip));
        Assert.Equal(new[] { "Type1", "Type2", "", "", "", "" }, new[] { values.TypeOfMail1, values.TypeOfMail2, values.TypeOfMail3, values.TypeOfMail4, values.TypeOfMail5, values.TypeOfMail6 });
        Assert.Equal(new[] { "1", "2", "", "", "", "" }, new[] { values.Volume1, values.Volume2, values.Volume3, values.Volume4, values.Volume5, values.Volume6 });
        Assert.Equal("3", values.TotalVolume);
        Assert.Equal("9275 0123 4567 8901 2345 67", values.FormatedElectronicFileNumber);
    }

    [Theory]
    [InlineData(6, "Type6", "6")]
    [InlineData(8, "Other", "21")]
    public void GetScanFormMailTypeVolumes_FoldsTypesPastSixIntoOther(int types, string sixthType, string sixthVolume)
    {
        var volumes = ScanFormUtility.GetScanFormMailTypeVolumes(new ScanFormHeader(), Body(types));

        Assert.Equal(new[] { "Type1", "Type2", "Type3", "Type4", "Type5", sixthType }, volumes.Select(v => v.Type));
        Assert.Equal(sixthVolume, volumes[5].Volume);
        Assert.Equal((types * (types + 1) / 2).ToString(), ScanFormUtility.GenerateScanFormValues(new ScanFormHeader(), Body(types)).TotalVolume);
    }

    [Fact]
    public void GetFormattedElectronicFileNumber_GroupsTwentyTwoCharactersAndNeedsThemAll()
    {
        Assert.Equal("9275 0123 4567 8901 2345 67", ScanFormUtility.GetFormattedElectronicFileNumber("927501234567890123456789"));
        Assert.Throws<ArgumentOutOfRangeException>(() => ScanFormUtility.GetFormattedElectronicFileNumber("927501234567890123456"));
    }
}
