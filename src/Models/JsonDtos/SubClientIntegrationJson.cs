/*
 * Stores a subclient's integration settings: client id, secret and account number, access and
 * refresh tokens with their expiry times, a token URI and action, and merchant and platform EPA
 * and permit details. Every field is nullable, so absent tokens or expiry times stay null.
 */
namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class SubClientIntegrationJson : JsonSqlToCosmos
{
    public string? SubClientName { get; set; }
    public string? Type { get; set; }
    public string? ClientId { get; set; }
    public string? Secret { get; set; }
    public string? AccountNumber { get; set; }
    public string? AccessToken { get; set; }
    public DateTime? AccessTokenExpiresAt { get; set; }
    public string? RefreshToken { get; set; }
    public DateTime? RefreshTokenExpiresAt { get; set; }
    public string? TokenUri { get; set; }
    public string? Action { get; set; }
    public string? MerchantEPA { get; set; }
    public string? MerchantPermitNumber { get; set; }
    public string? MerchantPermitZipCode { get; set; }
    public string? PlatformEPA { get; set; }
    public string? PlatformPermitNumber { get; set; }
    public string? PlatformPermitZipCode { get; set; }
}
