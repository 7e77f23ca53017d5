/*
 * Site name and shipment date, with an optional list of body sections.
 */
namespace MileTia.ParcelPrepExtensions.Models.ScanForm;

public class ScanFormData
{
    public string? SiteName { get; set; }
    public string? ShipmentDate { get; set; }

    public List<ScanFormBody>? ScanFormBodies { get; set; }
}
