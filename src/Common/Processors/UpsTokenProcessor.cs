using System.Net.Http.Headers;
using System.Text;
using System.Text.Json.Serialization;
using MileTia.Common.Interfaces;
using MileTia.Common.Models;
using MileTia.Common.Utilities;

namespace MileTia.Common.Processors;

/// <summary>
/// UPS's OAuth over HTTP: a form POST to the request's TokenUri with the client id and secret as
/// HTTP Basic credentials. An answer that is not a success throws.
/// </summary>
public class UpsTokenProcessor(HttpClient httpClient) : IUpsTokenProcessor
{
    private readonly HttpClient httpClient = httpClient;

    public Task<GetTokenResponse> GetToken(GetTokenRequest request)
    {
        return PostToken(request, new() { ["grant_type"] = "client_credentials" });
    }

    public Task<GetTokenResponse> RefreshToken(GetTokenRequest request)
    {
        return PostToken(request, new() { ["grant_type"] = "refresh_token", ["refresh_token"] = request.RefreshToken ?? string.Empty });
    }

    private async Task<GetTokenResponse> PostToken(GetTokenRequest request, Dictionary<string, string> form)
    {
        var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(request.ClientId + ":" + request.ClientSecret));

        using var message = new HttpRequestMessage(HttpMethod.Post, request.TokenUri)
        {
            Content = new FormUrlEncodedContent(form)
        };
        message.Headers.Authorization = new AuthenticationHeaderValue("Basic", credentials);

        using var response = await httpClient.SendAsync(message);
        response.EnsureSuccessStatusCode();

        var token = JsonUtility<UpsTokenJson>.Deserialize(await response.Content.ReadAsStringAsync());
        var now = DateTime.UtcNow;

        return new GetTokenResponse
        {
            AccessToken = token.AccessToken,
            ExpiresAt = now.AddSeconds(token.ExpiresIn),
            RefreshToken = token.RefreshToken,
            RefreshTokenExpiresAt = token.RefreshTokenExpiresIn is null ? null : now.AddSeconds(token.RefreshTokenExpiresIn.Value)
        };
    }

    /// <summary>
    /// UPS sends the expiry numbers as strings.
    /// </summary>
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    private class UpsTokenJson
    {
        [JsonPropertyName("access_token")] public string? AccessToken { get; set; }
        [JsonPropertyName("expires_in")] public long ExpiresIn { get; set; }
        [JsonPropertyName("refresh_token")] public string? RefreshToken { get; set; }
        [JsonPropertyName("refresh_token_expires_in")] public long? RefreshTokenExpiresIn { get; set; }
    }
}
