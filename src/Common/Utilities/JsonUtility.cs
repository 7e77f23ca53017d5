using System.Text.Json;

namespace MileTia.Common.Utilities;

/// <summary>
/// System.Text.Json with its default options, so the JSON keys are the property names or the
/// names that JsonPropertyName attributes give.
/// </summary>
public static class JsonUtility<T>
{
    public static string Serialize(T value)
    {
        return JsonSerializer.Serialize(value);
    }

    public static T Deserialize(string json)
    {
        return JsonSerializer.Deserialize<T>(json)!;
    }
}
