using System.Collections.Concurrent;
using MileTia.Common.Interfaces;
using MileTia.Common.Models;

namespace MileTia.Common.Managers;

/// <summary>
/// Keeps tokens in memory by key. A token whose ExpiresAt has passed, or that has none, is not
/// given back, since callers use what they get as is.
/// </summary>
public class TokenManager : ITokenManager
{
    private readonly ConcurrentDictionary<string, GetTokenResponse> tokens = new();

    public GetTokenResponse? GetToken(string key)
    {
        return tokens.TryGetValue(key, out var token) && token.ExpiresAt > DateTime.UtcNow ? token : null;
    }

    public void SaveToken(string key, GetTokenResponse token)
    {
        tokens[key] = token;
    }
}
