using MileTia.Common.Models;

namespace MileTia.Common.Interfaces;

/// <summary>
/// UPS's OAuth grants: client credentials for GetToken, refresh token for RefreshToken.
/// </summary>
public interface IUpsTokenProcessor
{
    Task<GetTokenResponse> GetToken(GetTokenRequest request);
    Task<GetTokenResponse> RefreshToken(GetTokenRequest request);
}
