namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class ServiceRuleJson : JsonSqlToCosmos
{
}
