/*
 * Describes one markup entry: optional carrier, service, container type, integration type and
 * account fields, a comparison, a price and end price, and a markup type and amount.
 */
using MileTia.ParcelPrepExtensions.Models.Markup;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.Markup;

public class MarkupJson : JsonSqlToCosmos
{
    public string? Carrier { get; set; }
    public string? ServiceType { get; set; }
    public string? PackageContainerType { get; set; }
    public Models.Integration.IntegrationType? IntegrationType { get; set; }
    public string? AccountName { get; set; }
    public MarkupComparison MarkupComparison { get; set; }
    public decimal Price { get; set; }
    public decimal EndPrice { get; set; }
    public MarkupType MarkupType { get; set; }
    public decimal MarkupAmount { get; set; }
}
