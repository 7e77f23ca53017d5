/*
 * Records one order shipment event as a message and status, tied to a shipment id and stamped with
 * a UTC creation time.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.OrderShipment;

public class OrderShipmentEventJson
{
    public int FkOrderShipmentId { get; set; }
    public string Message { get; set; } = null!;
    public string Status { get; set; } = null!;
    public DateTime CreateDateUtc { get; set; }
}
