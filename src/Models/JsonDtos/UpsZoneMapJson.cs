/*
 * Maps an origin zip, service type and destination zip to a zone, with every field kept as a
 * string.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class UpsZoneMapJson
{
    public string OriginZip { get; set; } = null!;
    public string ServiceType { get; set; } = null!;
    public string DestinationZipCode { get; set; } = null!;
    public string Zone { get; set; } = null!;
}
