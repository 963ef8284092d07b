/*
 * Holds the signed-in user's info as one UserInfoDto fetched from the user/userinfo endpoint.
 * Every property reads from that object, so values are empty defaults until LoadAsync replaces it,
 * and a later LoadAsync swaps all of them at once.
 */
using System.Globalization;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.User;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.GuiServices;

/// <summary>
/// The signed-in user as the backend of the chosen Mandant describes him; empty until LoadAsync ran.
/// </summary>
public class BenutzerInfoService : IBenutzerInfoService
{
    private const string BackendUrl = "user/userinfo";

    private readonly ISambesiBackendClient _sambesiBackendClient;
    /// <summary>
    /// Starts as an empty DTO, so the field is not null when properties are read before LoadAsync.
    /// </summary>
    private UserInfoDto _userInfo = new();

    public BenutzerInfoService(ISambesiBackendClient sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    public async Task LoadAsync(CancellationToken cancellationToken)
    {
        // Replaces the whole DTO. If the call throws, the assignment does not happen and the
        // previous values stay.
        _userInfo = await _sambesiBackendClient.GetSingleAsync<UserInfoDto>(BackendUrl, cancellationToken);
    }

    public bool IsPolicyAllowed(string policy) => _userInfo.Policies.Contains(policy);

    /// <summary>
    /// The invariant culture while the user has none.
    /// </summary>
    public CultureInfo Culture => string.IsNullOrEmpty(_userInfo.Culture) ? CultureInfo.InvariantCulture : new CultureInfo(_userInfo.Culture);

    public KonfigurationDto Konfiguration => _userInfo.Konfiguration;

    public string LoggedOnUsername => _userInfo.Username;

    public string LoggedOnFullBenutzername => _userInfo.Fullname;

    public string LoggedOnKuerzelWithName => _userInfo.KuerzelWithName;

    public EKonfigurationModule StartModulId => _userInfo.StartModulId;
}
