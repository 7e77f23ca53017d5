/*
 * Holds an order record: ids, client, site and subclient names, order number and status, carrier,
 * service type and level, and a ship date.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.OrderShipment;

public class OrderJson : JsonSqlToCosmos
{
    public int Id { get; set; }
    public int IntegrationRecordId { get; set; }
    public string? ClientName { get; set; }
    public string? SiteName { get; set; }
    public string? SubClientName { get; set; }
    public string? OrderNumber { get; set; }
    public string? OrderStatus { get; set; }
    public string? Carrier { get; set; }
    public string? ServiceType { get; set; }
    public string? ServiceLevel { get; set; }
    /// <summary>
    /// This is a non-nullable DateTime, so an order with no date set reads as DateTime.MinValue.
    /// </summary>
    public DateTime ShipDate { get; set; }
}
