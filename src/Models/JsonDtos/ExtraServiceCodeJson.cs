/*
 * Pairs an extra service code with its decimal fee.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class ExtraServiceCodeJson
{
    public string? Code { get; set; }

    public decimal Fee { get; set; }
}
