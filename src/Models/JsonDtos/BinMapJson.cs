/*
 * Maps one zip code to a bin code, with the inherited SQL id.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;


public class BinMapJson : JsonSqlToCosmos
{
    public string? ZipCode { get; set; }
    public string? BinCode { get; set; }
}
