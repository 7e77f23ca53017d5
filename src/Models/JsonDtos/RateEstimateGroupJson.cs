/*
 * Describes a rate estimate group with required subclient, site, client, origin zip and state and
 * output file name, optional carrier, service and container fields, and a total estimated cost.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class RateEstimateGroupJson : JsonSqlToCosmos
{
    public string SubClientName { get; set; } = null!;
    public string SiteName { get; set; } = null!;
    public string ClientName { get; set; } = null!;
    public string? ServiceType { get; set; }
    public string? Carrier { get; set; }
    public string FromZip5 { get; set; } = null!;
    public string FromState { get; set; } = null!;
    public string? PackageContainerType { get; set; }
    public string OutputFileName { get; set; } = null!;
    public decimal TotalEstimatedCost { get; set; }
    public string? ServiceLevel { get; set; }
}
