namespace MileTia.Common.Utilities;

public static class StringExtensions
{
    /// <summary>
    /// Null, empty and white space count as no value.
    /// </summary>
    public static bool HasValue(this string? value)
    {
        return !string.IsNullOrWhiteSpace(value);
    }

    public static bool HasNoValue(this string? value)
    {
        return string.IsNullOrWhiteSpace(value);
    }
}
