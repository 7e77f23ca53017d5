namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.OrderShipment;

/// <summary>
/// A package of a shipment request; the same record as PackageJson.
/// </summary>
public class OrderShipmentPackageJson : PackageJson
{
}
