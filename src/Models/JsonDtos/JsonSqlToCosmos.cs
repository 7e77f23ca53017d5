/*
 * Base class that gives each derived record a nullable integer SQL id.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class JsonSqlToCosmos
{
    public int? IdSql { get; set; }
}
