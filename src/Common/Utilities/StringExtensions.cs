using System.Diagnostics.CodeAnalysis;

namespace MileTia.Common.Utilities;

public static class StringExtensions
{
    /// <summary>
    /// Null, empty and white space count as no value.
    /// </summary>
    public static bool HasValue([NotNullWhen(true)] this string? value)
    {
        return !string.IsNullOrWhiteSpace(value);
    }

    public static bool HasNoValue([NotNullWhen(false)] this string? value)
    {
        return string.IsNullOrWhiteSpace(value);
    }
}
