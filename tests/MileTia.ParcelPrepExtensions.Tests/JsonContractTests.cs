using MileTia.Common.Utilities;
using MileTia.ParcelPrepExtensions.Models.JsonDtos;
using MileTia.ParcelPrepExtensions.Models.JsonDtos.OrderShipment;

namespace MileTia.ParcelPrepExtensions.Tests;

public class JsonContractTests
{
    [Fact]
    public void UpsZoneMapFile_IsReadAndWrittenUnderItsAttributeNames()
    {
        var json = """{"ActiveGroup":{"Name":"Zones","IdSql":3},"UpsZoneMapJson":[{"OriginZip":"100","ServiceType":"GROUND","DestinationZipCode":"902","Zone":"8"}]}""";

        var file = JsonUtility<UpsZoneMapFileJson>.Deserialize(json);

        Assert.Equal(("Zones", 3), (file.ActiveGroupJson!.Name, file.ActiveGroupJson.IdSql));
        Assert.Equal("8", Assert.Single(file.UpsZoneCharts).Zone);
        Assert.Contains("\"UpsZoneMapJson\":[{\"OriginZip\":\"100\"", JsonUtility<UpsZoneMapFileJson>.Serialize(file));
    }

    [Fact]
    public void PackageFile_KeepsDefaultsForAbsentKeysAndNumberKeyedLabelFields()
    {
        var json = """{"ImportPackageGroup":{"SubClientName":"Sub"},"Packages":[{"IdSql":5,"LabelFieldValues":{"1":"A","12":"B"},"ExtraServiceCodesJson":[{"Code":"920","Fee":0}]}]}""";

        var file = JsonUtility<PackageFileJson>.Deserialize(json);

        Assert.True(file.DoTriggerLabelProcess);
        Assert.True(file.ImportPackageGroupJson!.DoTriggerLabelProcess);
        var package = Assert.Single(file.PackageJsonList);
        Assert.Equal(5, package.IdSql);
        Assert.Equal("B", package.LabelFieldValues[12]);
        Assert.Equal("920", Assert.Single(package.ExtraServiceCodesJson).Code);
        Assert.Contains("\"LabelFieldValues\":{\"1\":\"A\",\"12\":\"B\"}", JsonUtility<PackageJson>.Serialize(package));

        Assert.False(JsonUtility<PackageFileJson>.Deserialize("""{"DoTriggerLabelProcess":false}""").DoTriggerLabelProcess);
        Assert.Empty(JsonUtility<PackageFileJson>.Deserialize("{}").PackageJsonList);
    }

    [Fact]
    public void ImportAndShipmentFiles_CarryPackageRecords()
    {
        var import = JsonUtility<ImportPackageFileJson>.Deserialize("""{"ImportFieldMapping":{"IsToFullNameEnabled":true},"ImportPackages":[{"ToName":"Ann","WeightInOunces":12.5}]}""");
        var shipment = JsonUtility<OrderShipmentFileRequestJson>.Deserialize("""{"OrderShipmentJson":{"OrderId":4},"OrderShipmentPackagesJson":[{"ToName":"Bo","LabelFieldValues":{"2":"X"}}]}""");

        Assert.True(import.ImportFieldMapping!.IsToFullNameEnabled);
        Assert.Equal(("Ann", 12.5m), (import.ImportPackageJson[0].ToName, import.ImportPackageJson[0].WeightInOunces));
        Assert.Equal(4, shipment.OrderShipmentJson.OrderId);
        Assert.Equal(("Bo", "X"), (shipment.OrderShipmentPackagesJson[0].ToName, shipment.OrderShipmentPackagesJson[0].LabelFieldValues[2]));
    }
}
