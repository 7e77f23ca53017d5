/*
 * Holds one pickup request: subclient link, carrier, status, contact and address, request number
 * and point, total weight, cost and charge with system counterparts, and dates.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.Pickups;

public class PickupJson : JsonCosmosToSql
{
    public int? SubClientIdSql { get; set; }
    public string? Carrier { get; set; }
    public string? Status { get; set; }
    public string? CompanyName { get; set; }
    public string? ContactName { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? Address1 { get; set; }
    public string? Room { get; set; }
    public string? City { get; set; }
    public string? State { get; set; }
    public string? Zip5 { get; set; }
    public string? Urbanization { get; set; }
    public string? PickupRequestNumber { get; set; }
    public string? PickupPoint { get; set; }
    public decimal TotalWeightInPounds { get; set; }
    public decimal Cost { get; set; }
    public decimal Charge { get; set; }
    public decimal SystemCost { get; set; }
    public decimal SystemCharge { get; set; }
    /// <summary>
    /// Each date comes as a UTC and local pair, and nothing here converts one to the other.
    /// </summary>
    public DateTime PickupDateUtc { get; set; }
    public DateTime LocalPickupDate { get; set; }
    public DateTime PickupReadyUtcDate { get; set; }
    public DateTime LocalPickupReadyDate { get; set; }
    public DateTime PickupCloseUtcDate { get; set; }
    public DateTime LocalPickupCloseDate { get; set; }
    /// <summary>
    /// Only the cancel dates are nullable, so they stay null until a cancel time is set.
    /// </summary>
    public DateTime? CancelDateUtc { get; set; }
    public DateTime? LocalCancelDate { get; set; }
}
