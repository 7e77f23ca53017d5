/*
 * Content identification row with destination, mail class and container types, a processing
 * category, an optional number and a description, plus the inherited SQL id.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class CinJson : JsonSqlToCosmos
{
    public string? DestinationType { get; set; }

    public int? ContentIdentificationNumber { get; set; }

    public int ProcessingCategory { get; set; }

    public string? MailClass { get; set; }

    public string? ContainerType { get; set; }

    public string? Description { get; set; }
}
