/*
 * Pairs an optional active group with UPS zone rows; the UpsZoneCharts property reads and writes
 * the JSON name UpsZoneMapJson and starts empty.
 */
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class UpsZoneMapFileJson
{
    [JsonPropertyName("ActiveGroup")]
    public ActiveGroupJson? ActiveGroupJson { get; set; }

    [JsonPropertyName("UpsZoneMapJson")]
    public List<UpsZoneMapJson> UpsZoneCharts 
    { 
        get; 
        set; 
    } = new List<UpsZoneMapJson>();
}
