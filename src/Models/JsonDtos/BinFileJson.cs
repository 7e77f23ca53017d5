/*
 * File wrapper pairing one optional group with its bins under the JSON names ActiveGroup and Bins;
 * the list starts empty rather than null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;


public class BinFileJson
{
    [JsonPropertyName("ActiveGroup")] public ActiveGroupJson? ActiveGroupJson { get; set; }

    [JsonPropertyName("Bins")] public List<BinJson> BinJsonList { get; set; } = new List<BinJson>();
}
