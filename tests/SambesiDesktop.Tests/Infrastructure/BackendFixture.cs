using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Prism.Events;
using SambesiBackend;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Services;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Xunit;

namespace SambesiDesktop.Tests.Infrastructure;

[CollectionDefinition("Backend")]
public class BackendCollection : ICollectionFixture<BackendFixture>
{
}

/// <summary>
/// The backend stand-in started in-process on a free port of 127.0.0.1, and the program's real SambesiBackendClient
/// pointed at it the way the program does it: by a MandantChangedEvent on a real EventAggregator.
/// </summary>
public class BackendFixture : IAsyncLifetime
{
    private WebApplication _backend = null!;

    public ISambesiBackendClient Client { get; private set; } = null!;

    public IEventAggregator EventAggregator { get; } = new EventAggregator();

    public string BackendUrl { get; private set; } = string.Empty;

    public async Task InitializeAsync()
    {
        var port = GetFreePort();
        _backend = await BackendStandIn.StartAsync(port);
        BackendUrl = $"http://127.0.0.1:{port}";
        Client = new SambesiBackendClient(EventAggregator, new FakeLoginService());
        EventAggregator.GetEvent<MandantChangedEvent>().Publish(new Mandant("Test", BackendUrl));
    }

    public async Task DisposeAsync()
    {
        await _backend.DisposeAsync();
    }

    /// <summary>
    /// POSTs the DTO through the client and returns the id the backend gave it.
    /// </summary>
    public async Task<int> SeedAsync<T>(string path, T dto)
    {
        var saved = await Client.PostAsync(path, dto, CancellationToken.None);
        return saved?.GetType().GetProperty("Id")?.GetValue(saved) as int? ?? 0;
    }

    private static int GetFreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }
}
