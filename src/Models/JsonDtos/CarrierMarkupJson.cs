/*
 * Markup row keyed by carrier, service type and a pound weight bound, with separate cost and
 * charge percentages; it carries no SQL id.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class CarrierMarkupJson
{
    public string? Carrier { get; set; }

    public string? ServiceType { get; set; }

    public decimal WeightNotOverLb { get; set; }

    public decimal MarkupCostPercentage { get; set; }

    public decimal MarkupChargePercentage { get; set; }
}
