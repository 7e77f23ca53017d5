/*
 * Pairs an optional active group with its service rules under the JSON names ActiveGroup and
 * ServiceRules, and the list starts empty.
 */
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class ServiceRuleFileJson
{
    [JsonPropertyName("ActiveGroup")]
    public ActiveGroupJson? ActiveGroupJson { get; set; }

    [JsonPropertyName("ServiceRules")]
    public List<ServiceRuleJson> ServiceRuleJsonList { get; set; } = new();
}
