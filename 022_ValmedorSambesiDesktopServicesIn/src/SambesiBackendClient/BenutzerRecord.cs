/*
 * Positional record with value equality holding a user's login name, display name and identifier.
 */
namespace Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

public record BenutzerRecord(string Username, string DisplayName, string UserId);
