/*
 * Wraps an optional group and its carrier markup rows under the JSON names ActiveGroup and
 * CarrierMarkup; the list starts empty rather than null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;


public class CarrierMarkupFileJson
{
    [JsonPropertyName("ActiveGroup")] public ActiveGroupJson? ActiveGroupJson { get; set; }

    [JsonPropertyName("CarrierMarkup")]
    public List<CarrierMarkupJson> CarrierMarkupJson { get; set; } = new List<CarrierMarkupJson>();

}
