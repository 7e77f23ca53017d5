namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class RateJson : JsonSqlToCosmos
{
}
