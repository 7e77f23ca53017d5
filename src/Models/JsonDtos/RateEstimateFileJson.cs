/*
 * Pairs an optional rate estimate group with its estimates under the JSON names RateEstimateGroup
 * and RateEstimate, and the list starts empty.
 */
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class RateEstimateFileJson
{
    [JsonPropertyName("RateEstimateGroup")]
    public RateEstimateGroupJson? RateEstimateGroupJson { get; set; }

    [JsonPropertyName("RateEstimate")]
    public List<RateEstimateJson> RateEstimateJson { get; set; } = new();
}
