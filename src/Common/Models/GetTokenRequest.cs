namespace MileTia.Common.Models;

public class GetTokenRequest
{
    public string? ClientId { get; set; }
    public string? ClientSecret { get; set; }
    public string? RefreshToken { get; set; }
    public string? TokenUri { get; set; }
}
