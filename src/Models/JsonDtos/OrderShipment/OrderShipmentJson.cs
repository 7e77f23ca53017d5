/*
 * Holds an order shipment record linked to its order by OrderId, with integration ids, client,
 * site and subclient names, shipment number and status, carrier, service details and a ship date.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.OrderShipment;

public class OrderShipmentJson : JsonSqlToCosmos
{
    public int Id { get; set; }
    public int OrderId { get; set; }
    /// <summary>
    /// Together with OrderId, this is one of the two fields OrderJson lacks.
    /// </summary>
    public int IntegrationParentId { get; set; }
    public int IntegrationRecordId { get; set; }
    public string? ClientName { get; set; }
    public string? SiteName { get; set; }
    public string? SubClientName { get; set; }
    public string? OrderShipmentNumber { get; set; }
    public string? OrderShipmentStatus { get; set; }
    public string? Carrier { get; set; }
    public string? ServiceType { get; set; }
    public string? ServiceLevel { get; set; }
    public DateTime ShipDate { get; set; }
}
