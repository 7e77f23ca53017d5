namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class BinJson : JsonSqlToCosmos
{
}
