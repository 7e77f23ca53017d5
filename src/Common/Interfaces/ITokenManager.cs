using MileTia.Common.Models;

namespace MileTia.Common.Interfaces;

/// <summary>
/// Local store of tokens by key, kept within one process.
/// </summary>
public interface ITokenManager
{
    GetTokenResponse? GetToken(string key);
    void SaveToken(string key, GetTokenResponse token);
}
