/*
 * Pairs an optional active group with an optional list of markup entries.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos.Markup;

public class MarkupFileJson
{
    public ActiveGroupJson? ActiveGroupJson { get; set; }
    public List<MarkupJson>? MarkupJsonList { get; set; }
}
