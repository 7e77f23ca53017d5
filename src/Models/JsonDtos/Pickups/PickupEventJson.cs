/*
 * Records one pickup status event with a description, referencing the pickup by a string Cosmos id
 * and stamped in both UTC and local time.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.Pickups;
public class PickupEventJson
{
    public string? PickupCosmosId { get; set; }
    public string Status { get; set; } = null!;
    public string? Description { get; set; }
    public DateTime EventDateUtc { get; set; }
    public DateTime LocalEventDate { get; set; }
}
