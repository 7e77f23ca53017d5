/*
 * File wrapper pairing one optional group with its content rows under the JSON names ActiveGroup
 * and Cins; the list starts empty.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;


public class CinFileJson
{
    [JsonPropertyName("ActiveGroup")] public ActiveGroupJson? ActiveGroupJson { get; set; }

    [JsonPropertyName("Cins")] public List<CinJson> CinJsonList { get; set; } = new List<CinJson>();
}
