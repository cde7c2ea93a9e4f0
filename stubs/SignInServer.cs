// Stand-in for the sign-in server: POST /connect/token?userName=NAME signs NAME in, with no password,
// through ASP.NET Core's BearerToken scheme.
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Microsoft.AspNetCore.Builder;

public static class SignInServer
{
    public static void MapSignInServer(this IEndpointRouteBuilder endpoints) =>
        endpoints.MapPost("/connect/token", (string userName) => Results.SignIn(
            new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.Name, userName)], "Bearer"))));
}
