/*
 * Pairs an optional active group with its rates under the JSON names ActiveGroup and Rates, and
 * the list starts empty.
 */
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class RateFileJson
{
    [JsonPropertyName("ActiveGroup")]
    public ActiveGroupJson? ActiveGroupJson { get; set; }

    [JsonPropertyName("Rates")]
    public List<RateJson> RateJsonList { get; set; } = new();
}
