using System.Net;
using System.Security.Cryptography;
using Microsoft.Extensions.Caching.Distributed;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using MileTia.Common.Interfaces;
using MileTia.Common.Managers;
using MileTia.Common.Models;
using MileTia.Common.Processors;
using MileTia.Common.Utilities;
using MileTia.ParcelPrepExtensions.Extensions;
using MileTia.ParcelPrepExtensions.Interfaces;
using MileTia.ParcelPrepExtensions.Models.JsonDtos;
using RedLockNet;
using RedLockNet.SERedis;
using RedLockNet.SERedis.Configuration;

namespace MileTia.ParcelPrepExtensions.Tests;

/// <summary>
/// Runs against Redis (REDIS_ENDPOINT) and the UPS OAuth stand-in (UPS_OAUTH_URL), both on this
/// machine by default, as tests/run.sh starts them.
/// </summary>
public class UpsSharedTokenProcessorTests : IDisposable
{
    private static readonly string RedisEndpoint = Environment.GetEnvironmentVariable("REDIS_ENDPOINT") ?? "127.0.0.1:6379";
    private static readonly string TokenUri = (Environment.GetEnvironmentVariable("UPS_OAUTH_URL") ?? "http://127.0.0.1:5089") + "/security/v1/oauth/token";

    private readonly AESKey key = new() { Key = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)), IV = Convert.ToBase64String(RandomNumberGenerator.GetBytes(16)) };
    private readonly IDistributedCache cache = new MemoryDistributedCache(Options.Create(new MemoryDistributedCacheOptions()));
    private readonly RedLockFactory lockFactory = RedLockFactory.Create(new List<RedLockEndPoint> { new DnsEndPoint(RedisEndpoint.Split(':')[0], int.Parse(RedisEndpoint.Split(':')[1])) });
    private readonly string subClientName = "SubClient" + Guid.NewGuid().ToString("N");

    public void Dispose() => lockFactory.Dispose();

    private IUpsSharedTokenProcessor CreateProcessor()
    {
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ASPNETCORE_ENVIRONMENT"] = "Test",
            ["UpsApis:Crypto:Key"] = key.Key,
            ["UpsApis:Crypto:IV"] = key.IV,
            ["UpsApis:ClientId"] = "shared-client",
            ["UpsApis:ClientSecret"] = "shared-secret"
        }).Build();

        return new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddLogging()
            .AddSingleton(cache)
            .AddSingleton<IDistributedLockFactory>(lockFactory)
            .AddSingleton<ITokenManager, TokenManager>()
            .AddSingleton<IDistributedLockManager, DistributedLockManager>()
            .AddSingleton<IUpsTokenProcessor>(new UpsTokenProcessor(new HttpClient()))
            .AddUpsSharedTokenProcessor(configuration)
            .BuildServiceProvider()
            .GetRequiredService<IUpsSharedTokenProcessor>();
    }

    private SubClientIntegrationJson OwnCredentials() => new() { SubClientName = subClientName, ClientId = "own-client", Secret = CryptoUtility.Encrypt(key, "own-secret"), TokenUri = TokenUri };

    private SubClientIntegrationJson? Cached()
    {
        var json = cache.GetString(":Test:UpsSharedToken:" + subClientName);
        return json is null ? null : JsonUtility<SubClientIntegrationJson>.Deserialize(json);
    }

    [Fact]
    public async Task GetToken_WithOwnCredentials_FetchesTokenAndCachesItEncrypted()
    {
        var processor = CreateProcessor();

        var first = await processor.GetToken(OwnCredentials());
        var second = await processor.GetToken(OwnCredentials());

        Assert.False(string.IsNullOrEmpty(first.AccessToken));
        Assert.InRange(first.AccessTokenExpiresAt!.Value, DateTime.UtcNow.AddSeconds(14300), DateTime.UtcNow.AddSeconds(14400));
        var cached = Cached()!;
        Assert.NotEqual(first.AccessToken, cached.AccessToken);
        Assert.Equal(first.AccessToken, CryptoUtility.Decrypt(key, cached.AccessToken!));
        Assert.Equal((first.AccessToken, first.AccessTokenExpiresAt), (second.AccessToken, second.AccessTokenExpiresAt));
    }

    [Fact]
    public async Task GetToken_FromAnotherProcess_ReturnsLiveCachedToken()
    {
        var first = await CreateProcessor().GetToken(OwnCredentials());

        var second = await CreateProcessor().GetToken(OwnCredentials());

        Assert.Equal(first.AccessToken, second.AccessToken);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task GetToken_AfterSaveTokenWithLapsedAccessToken_RenewsWithSharedClient(bool sameProcess)
    {
        var saver = CreateProcessor();
        await saver.SaveToken(new SubClientIntegrationJson
        {
            SubClientName = subClientName,
            AccessToken = "lapsed-access",
            AccessTokenExpiresAt = DateTime.UtcNow.AddMinutes(-1),
            RefreshToken = "live-refresh",
            RefreshTokenExpiresAt = DateTime.UtcNow.AddDays(1)
        });
        Assert.Equal("live-refresh", CryptoUtility.Decrypt(key, Cached()!.RefreshToken!));

        var result = await (sameProcess ? saver : CreateProcessor()).GetToken(new SubClientIntegrationJson { SubClientName = subClientName, TokenUri = TokenUri });

        Assert.NotEqual("lapsed-access", result.AccessToken);
        Assert.NotEqual("live-refresh", result.RefreshToken);
        Assert.True(result.AccessTokenExpiresAt > DateTime.UtcNow.AddHours(3));
        Assert.True(result.RefreshTokenExpiresAt > DateTime.UtcNow.AddDays(59));
        var cached = Cached()!;
        Assert.Equal(result.AccessToken, CryptoUtility.Decrypt(key, cached.AccessToken!));
        Assert.Equal(result.RefreshToken, CryptoUtility.Decrypt(key, cached.RefreshToken!));
    }

    [Fact]
    public async Task GetToken_WithoutCredentialsOrRefreshToken_ReturnsNoTokenAndCachesNothing()
    {
        var result = await CreateProcessor().GetToken(new SubClientIntegrationJson { SubClientName = subClientName, TokenUri = TokenUri });

        Assert.Null(result.AccessToken);
        Assert.Null(Cached());
    }
}
