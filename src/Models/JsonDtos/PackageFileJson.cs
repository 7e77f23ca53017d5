/*
 * Describes a package import file: an optional import group, the package list and two behaviour
 * flags.
 */
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class PackageFileJson
{
    [JsonPropertyName("DoExportToSftp")]
    public bool DoExportToSftp { get; set; }

    /// <summary>
    /// The JSON key is ImportPackageGroup, not the property name.
    /// </summary>
    [JsonPropertyName("ImportPackageGroup")]
    public ImportPackageGroupJson? ImportPackageGroupJson { get; set; }

    /// <summary>
    /// Defaults to true, so JSON that omits this key keeps it true rather than false.
    /// </summary>
    [JsonPropertyName("DoTriggerLabelProcess")]
    public bool DoTriggerLabelProcess { get; set; } = true;

    [JsonPropertyName("Packages")]
    public List<PackageJson> PackageJsonList { get; set; } = new();
}
