namespace Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

/// <summary>
/// A client of Sambesi with the address of its backend.
/// </summary>
public record Mandant(string Name, string BackendUrl);
