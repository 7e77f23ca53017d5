namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

/// <summary>
/// A package as listed in an import file; the same record as PackageJson.
/// </summary>
public class ImportPackageJson : PackageJson
{
}
