namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class RateEstimateJson : JsonSqlToCosmos
{
}
