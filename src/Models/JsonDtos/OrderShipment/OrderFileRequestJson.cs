/*
 * Wraps one order under the JSON name OrderJson, starting from an empty order.
 */
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.OrderShipment;

public class OrderFileRequestJson
{

    [JsonPropertyName("OrderJson")]
    public OrderJson OrderJson { get; set; } = new();
}
