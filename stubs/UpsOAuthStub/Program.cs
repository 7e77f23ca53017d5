// Stand-in for UPS's OAuth server, a sign-in service that can't be had here. It listens on
// 127.0.0.1 at the port given as its first argument and answers a token POST on any path:
// grant_type=client_credentials, or grant_type=refresh_token with a refresh_token. A request
// without HTTP Basic credentials gets 401, another grant type 400. Each answer carries new random
// tokens, with the expiry numbers as strings, as UPS sends them.
using System.Security.Cryptography;

var app = WebApplication.Create();
app.Urls.Add("http://127.0.0.1:" + args[0]);

app.MapPost("/{**path}", async (HttpRequest request) =>
{
    var authorization = request.Headers.Authorization.ToString();
    if (!authorization.StartsWith("Basic "))
    {
        return Results.Unauthorized();
    }

    var form = request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;
    var token = new Dictionary<string, string>
    {
        ["token_type"] = "Bearer",
        ["access_token"] = NewToken(),
        ["expires_in"] = "14399",
        ["status"] = "approved"
    };

    if (form["grant_type"] == "refresh_token" && !string.IsNullOrEmpty(form["refresh_token"]))
    {
        token["refresh_token"] = NewToken();
        token["refresh_token_expires_in"] = "5183999";
    }
    else if (form["grant_type"] != "client_credentials")
    {
        return Results.BadRequest(new { error = "unsupported_grant_type" });
    }

    return Results.Json(token);
});

app.Run();

static string NewToken() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
