/*
 * Records when a manifest was generated for a site, with an optional Cosmos id.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.Site;

public class ManifestGeneratedJson : JsonSqlToCosmos
{
    public string? IdCosmos { get; set; }

    public string SiteName { get; set; } = null!;

    public DateTime ManifestGeneratedAt { get; set; }
}
