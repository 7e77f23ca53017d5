/*
 * Shipment date and shipped-from name, address, city, state and full zip, all held as nullable
 * strings.
 */
namespace MileTia.ParcelPrepExtensions.Models.ScanForm;

public class ScanFormHeader
{
    public string? ShipmentDate { get; set; }
    public string? ShippedFromName { get; set; }
    public string? ShippedFromAddress { get; set; }
    public string? ShippedFromCity { get; set; }
    public string? ShippedFromState { get; set; }
    public string? ShippedFromFullZip { get; set; }
}
