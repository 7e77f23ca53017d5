namespace MileTia.ParcelPrepExtensions.Models.Markup;

public enum MarkupType
{
}
