using System.Globalization;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.User;

namespace Valmedor.SambesiDesktop.Services.Interfaces;

/// <summary>
/// What the program knows about the logged-on user: policies, culture, names and configuration.
/// </summary>
public interface IBenutzerInfoService
{
    bool IsPolicyAllowed(string policy);

    CultureInfo Culture { get; }

    KonfigurationDto Konfiguration { get; }

    string LoggedOnUsername { get; }

    string LoggedOnFullBenutzername { get; }

    string LoggedOnKuerzelWithName { get; }

    EKonfigurationModule StartModulId { get; }
}
