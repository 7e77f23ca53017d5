namespace MileTia.Common.Models;

/// <summary>
/// AES key and IV, each as base64 text.
/// </summary>
public class AESKey
{
    public string? Key { get; set; }
    public string? IV { get; set; }
}
