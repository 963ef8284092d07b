namespace Valmedor.SambesiDesktop.Services.Interfaces.Reports;

/// <summary>
/// Hält fest welche Paramater-Dictionary an welchen Report-Execution-Endpoint übergeben wird.
/// </summary>
public record Report(int Id, Dictionary<string, string>? Parameters);
