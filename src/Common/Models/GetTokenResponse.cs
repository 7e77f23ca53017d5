namespace MileTia.Common.Models;

/// <summary>
/// A token and its expiry time in UTC; the refresh fields stay null where the grant gives none.
/// </summary>
public class GetTokenResponse
{
    public string? AccessToken { get; set; }
    public DateTime? ExpiresAt { get; set; }
    public string? RefreshToken { get; set; }
    public DateTime? RefreshTokenExpiresAt { get; set; }
}
