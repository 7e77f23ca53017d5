/*
 * Import file wrapper holding an optional package group header, an optional field mapping request
 * from the ImportPackage namespace, and the package list, which starts empty rather than null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;


public class ImportPackageFileJson
{
    [JsonPropertyName("ImportPackageGroup")] public ImportPackageGroupJson? ImportPackageGroupJson { get; set; }
    [JsonPropertyName("ImportFieldMapping")] public ImportPackage.TransformUploadRequest? ImportFieldMapping { get; set; }
    [JsonPropertyName("ImportPackages")] public List<ImportPackageJson> ImportPackageJson { get; set; } = new List<ImportPackageJson>();
}
