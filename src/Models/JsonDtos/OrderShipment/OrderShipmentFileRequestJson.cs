/*
 * Wraps one order shipment and its package list under fixed JSON names, and both start as new
 * empty objects.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.OrderShipment;

public class OrderShipmentFileRequestJson
{

    [JsonPropertyName("OrderShipmentJson")]
    public OrderShipmentJson OrderShipmentJson { get; set; } = new();

    [JsonPropertyName("OrderShipmentPackagesJson")]
    public List<OrderShipmentPackageJson> OrderShipmentPackagesJson { get; set; } = new();

}
