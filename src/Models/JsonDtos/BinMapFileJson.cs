/*
 * File wrapper pairing one optional group with its bin maps under the JSON names ActiveGroup and
 * BinMaps; the list starts empty rather than null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;


public class BinMapFileJson
{
    [JsonPropertyName("ActiveGroup")] public ActiveGroupJson? ActiveGroupJson { get; set; }

    [JsonPropertyName("BinMaps")] public List<BinMapJson> BinMapJsonList { get; set; } = new List<BinMapJson>();
}
