// Stand-in for the Sambesi backend, the REST server the desktop reaches through ISambesiBackendClient. It cannot be
// had here, so this small ASP.NET Core app, bound to 127.0.0.1, stores the JSON objects it is sent under their
// resource paths and returns them. Generic: no endpoint has logic or answers of its own.
using System.Text.Json.Nodes;

namespace SambesiBackend;

public static class BackendStandIn
{
    private const string DefaultUrl = "http://127.0.0.1:5080";

    /// <summary>
    /// Starts the stand-in in-process on 127.0.0.1 and the given port; dispose the result to stop it.
    /// </summary>
    public static async Task<WebApplication> StartAsync(int port)
    {
        var app = Build(["--urls", $"http://127.0.0.1:{port}"]);
        await app.StartAsync();
        return app;
    }

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateSlimBuilder(args);
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
        {
            builder.WebHost.UseUrls(DefaultUrl);
        }

        var app = builder.Build();
        var store = new JsonStore();

        // Every call carries the signed-in user's token, as the real backend requires.
        app.Use(async (context, next) =>
        {
            if (!context.Request.Headers.Authorization.ToString().StartsWith("Bearer ", StringComparison.Ordinal))
            {
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                return;
            }

            await next(context);
        });

        app.MapGet("/{**path}", (string path) => store.Get(path));
        app.MapPost("/{**path}", async (string path, HttpRequest request) => store.Post(path, await ReadBodyAsync(request)));
        app.MapPut("/{**path}", async (string path, HttpRequest request) => store.Put(path, await ReadBodyAsync(request)));
        app.MapDelete("/{**path}", (string path) => store.Delete(path));
        return app;
    }

    private static async Task<JsonNode?> ReadBodyAsync(HttpRequest request)
    {
        using var reader = new StreamReader(request.Body);
        var text = await reader.ReadToEndAsync();
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }

        try
        {
            return JsonNode.Parse(text);
        }
        catch (System.Text.Json.JsonException)
        {
            return JsonValue.Create(text);
        }
    }
}
