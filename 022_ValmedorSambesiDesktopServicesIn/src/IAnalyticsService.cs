namespace Valmedor.SambesiDesktop.Services.Interfaces;

/// <summary>
/// Reports errors to the analytics backend. BackendUrl and LoggedOnUsername are static, so every
/// report carries the values set once after sign-in.
/// </summary>
public interface IAnalyticsService
{
    static string BackendUrl { get; set; }

    static string LoggedOnUsername { get; set; }

    void TrackException(Exception exception, IDictionary<string, string> properties = null);
}
