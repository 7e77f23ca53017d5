/*
 * Supplies UPS access and refresh tokens for each sub-client by combining a token manager, a
 * distributed cache and a distributed lock. GetToken first checks the token manager. On a miss it
 * locks the key, reads the encrypted credentials from the cache, and gets a new access token if
 * the current one expires within a minute, either with the request's client id and secret or by
 * refreshing with the cached refresh token. Tokens are stored encrypted in the cache but held in
 * plain form in the token manager and on the returned request. SaveToken writes a supplied token
 * pair to both stores.
 */
using Microsoft.Extensions.Caching.Distributed;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using RedLockNet;
using MileTia.Common.Interfaces;
using MileTia.Common.Models;
using MileTia.Common.Utilities;
using MileTia.ParcelPrepExtensions.Interfaces;
using MileTia.ParcelPrepExtensions.Models.JsonDtos;

namespace MileTia.ParcelPrepExtensions.Processors;

internal class UpsSharedTokenProcessor(
    IDistributedCache cache,
    IConfiguration configuration,
    IDistributedLockManager lockManager,
    ITokenManager tokenManager,
    IUpsTokenProcessor tokenProcessor,
    ILogger<UpsSharedTokenProcessor> logger) : IUpsSharedTokenProcessor
{
    private readonly IDistributedCache cache = cache;
    private readonly IConfiguration configuration = configuration;
    private readonly IDistributedLockManager lockManager = lockManager;
    private readonly ITokenManager tokenManager = tokenManager;
    private readonly IUpsTokenProcessor tokenProcessor = tokenProcessor;
    private readonly ILogger<UpsSharedTokenProcessor> logger = logger;

    public async Task<SubClientIntegrationJson> GetToken(SubClientIntegrationJson request)
    {
        // The key is scoped by environment and sub-client name, e.g.
        // ":Production:UpsSharedToken:SubA"; SaveToken builds it the same way, so the two must
        // change together.
        var tokenKey = ":" + configuration["ASPNETCORE_ENVIRONMENT"] + ":UpsSharedToken:" + request.SubClientName;

        var currentValue = tokenManager.GetToken(tokenKey);

        // On a hit the held values are returned directly, with no lock, no cache read and no
        // expiry check here.
        if (currentValue is not null)
        {
            request.AccessToken = currentValue.AccessToken;
            request.AccessTokenExpiresAt = currentValue.ExpiresAt;
            request.RefreshToken = currentValue.RefreshToken;
            request.RefreshTokenExpiresAt = currentValue.RefreshTokenExpiresAt;

            return request;
        }

        var cryptoKey = new AESKey { Key = configuration["UpsApis:Crypto:Key"], IV = configuration["UpsApis:Crypto:IV"] };

        // The lock covers the cache read, any token call and the cache write, so concurrent
        // callers for one key do not each fetch a token; await using releases it when the method
        // returns.
        await using var distributedLock = await lockManager.CreateLockAsync(tokenKey);

        string? credentialsJson = await cache.GetStringAsync(tokenKey);

        // With no cached entry the request object itself becomes credentials, so later writes to
        // credentials also change request.
        var credentials = credentialsJson.HasValue()
            ? JsonUtility<SubClientIntegrationJson>.Deserialize(credentialsJson)
            : request;

        // Tokens that expire within the next minute count as expired; e.g. at 10:00:00 a token
        // expiring at 10:00:30 is renewed.
        var tokenMinExpires = DateTime.UtcNow.AddMinutes(1);

        // Client credentials take priority: when the request carries both an id and a secret, the
        // refresh branch is skipped even if a refresh token is cached.
        if (request.ClientId.HasValue() && request.Secret.HasValue())
        {
            if (credentials.AccessTokenExpiresAt is null || tokenMinExpires > credentials.AccessTokenExpiresAt.Value)
            {
                // The secret is stored encrypted and is decrypted only for this call.
                var getTokenResponse = await tokenProcessor.GetToken(new GetTokenRequest
                {
                    ClientId = request.ClientId,
                    ClientSecret = CryptoUtility.Decrypt(cryptoKey, request.Secret!),
                    TokenUri = request.TokenUri
                });

                credentials.AccessToken = CryptoUtility.Encrypt(cryptoKey, getTokenResponse.AccessToken);
                credentials.AccessTokenExpiresAt = getTokenResponse.ExpiresAt;

                // This cache entry expires together with the access token.
                await cache.SetStringAsync(tokenKey, JsonUtility<SubClientIntegrationJson>.Serialize(credentials),
                    new DistributedCacheEntryOptions
                    {
                        AbsoluteExpiration = new DateTimeOffset(credentials.AccessTokenExpiresAt!.Value)
                    });
            }
        }
        else if (credentials.RefreshToken.HasValue())
        {
            if (credentials.AccessTokenExpiresAt is null || tokenMinExpires > credentials.AccessTokenExpiresAt.Value)
            {

                // Refreshing uses the client id and secret from configuration, not the request's
                // own values.
                var getTokenResponse = await tokenProcessor.RefreshToken(new GetTokenRequest
                {
                    ClientId = configuration["UpsApis:ClientId"],
                    ClientSecret = configuration["UpsApis:ClientSecret"],
                    RefreshToken = CryptoUtility.Decrypt(cryptoKey, credentials.RefreshToken!),
                    TokenUri = request.TokenUri
                });

                credentials.AccessToken = CryptoUtility.Encrypt(cryptoKey, getTokenResponse.AccessToken);
                credentials.AccessTokenExpiresAt = getTokenResponse.ExpiresAt;
                credentials.RefreshToken = CryptoUtility.Encrypt(cryptoKey, getTokenResponse.RefreshToken);
                credentials.RefreshTokenExpiresAt = getTokenResponse.RefreshTokenExpiresAt;

                // This entry lives until the refresh token expires, so a later call can still
                // refresh after the access token has lapsed.
                await cache.SetStringAsync(tokenKey, JsonUtility<SubClientIntegrationJson>.Serialize(credentials),
                    new DistributedCacheEntryOptions
                    {
                        AbsoluteExpiration = new DateTimeOffset(credentials.RefreshTokenExpiresAt!.Value)
                    });

                logger.LogInformation("RefreshToken[{TokenKey}]", tokenKey);
            }
        }

        // Cached values are encrypted, so they are decrypted before being copied onto the request.
        if (credentials.RefreshToken.HasValue())
        {
            request.RefreshToken = CryptoUtility.Decrypt(cryptoKey, credentials.RefreshToken!);
            request.RefreshTokenExpiresAt = credentials.RefreshTokenExpiresAt;
        }

        if (credentials.AccessToken.HasValue())
        {
            request.AccessToken = CryptoUtility.Decrypt(cryptoKey, credentials.AccessToken!);
            request.AccessTokenExpiresAt = credentials.AccessTokenExpiresAt;

            // The token manager is updated only when an access token exists, and it holds
            // decrypted values for the early return at the top.
            tokenManager.SaveToken(tokenKey, new GetTokenResponse
            {
                AccessToken = request.AccessToken,
                ExpiresAt = request.AccessTokenExpiresAt,
                RefreshToken = request.RefreshToken,
                RefreshTokenExpiresAt = request.RefreshTokenExpiresAt
            });
        }

        return request;
    }

    public async Task SaveToken(SubClientIntegrationJson request)
    {
        var tokenKey = ":" + configuration["ASPNETCORE_ENVIRONMENT"] + ":UpsSharedToken:" + request.SubClientName;

        // The token manager receives the plain values before they are encrypted below.
        tokenManager.SaveToken(tokenKey, new GetTokenResponse
        {
            AccessToken = request.AccessToken,
            ExpiresAt = request.AccessTokenExpiresAt,
            RefreshToken = request.RefreshToken,
            RefreshTokenExpiresAt = request.RefreshTokenExpiresAt
        });

        var key = new AESKey { Key = configuration["UpsApis:Crypto:Key"], IV = configuration["UpsApis:Crypto:IV"] };

        // Encrypts in place on the caller's object, so after this call request holds ciphertext.
        request.AccessToken = CryptoUtility.Encrypt(key, request.AccessToken );
        request.RefreshToken = CryptoUtility.Encrypt(key, request.RefreshToken);

        // Unlike GetToken, the lock is taken after the token manager write and covers only the
        // cache write.
        await using var distributedLock = await lockManager.CreateLockAsync(tokenKey);

        // Expiry follows the refresh token; RefreshTokenExpiresAt must be set, or .Value throws.
        await cache.SetStringAsync(tokenKey, JsonUtility<SubClientIntegrationJson>.Serialize(request),
                    new DistributedCacheEntryOptions
        {
            AbsoluteExpiration = new DateTimeOffset(request.RefreshTokenExpiresAt!.Value)
        });

        // The logged request now holds the encrypted token values.
        logger.LogInformation("SaveToken[{TokenKey}]: {Request}", tokenKey, JsonUtility<SubClientIntegrationJson>.Serialize(request));
    }
}
