/*
 * Returns an order, its order shipment and its packages together, where the packages are
 * PackageJson rather than the request's OrderShipmentPackageJson.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.OrderShipment;

public class OrderShipmentFileResponseJson
{

    [JsonPropertyName("OrderJson")]
    public OrderJson OrderJson { get; set; } = new();

    [JsonPropertyName("OrderShipmentJson")]
    public OrderShipmentJson OrderShipmentJson { get; set; } = new();

    [JsonPropertyName("Packages")]
    public List<PackageJson> Packages { get; set; } = new();
}
