/*
 * Keeps per-user desktop UI settings in memory and syncs them with the backend as a flat list of
 * group/key/value entries: splitter widths, whether module navigation is open, and named grid
 * layouts. LoadBenutzerEinstellungenAsync fetches the DTO and copies its entries into properties
 * only when the profile-saving flag is set. Dispose writes the properties back into that same DTO
 * and posts it synchronously, again only when the flag is set. Because both directions share _dto,
 * entries this class never reads are sent back unchanged.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using Microsoft.Windows.AppLifecycle;
using Prism.Mvvm;
using Valmedor.SambesiBackend.Dto.User;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Services;

public class BenutzerEinstellungenService : BindableBase, IBenutzerEinstellungenService, IDisposable
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly ILogger<BenutzerEinstellungenService> _logger;
    /// <summary>
    /// Flag starts false, so if loading fails or never runs, Dispose saves nothing.
    /// </summary>
    private BenutzerEinstellungenDto _dto = new()
    {
        BenutzerProfilSpeichern = false,
        Einstellungen = [],
    };

    public double GridSplitterTreeNavigation { get; set; } = TreeNavigationStandardWidth;

    public double GridSplitterSidebar { get; set; } = SidebarStandardWidth;

    private Dictionary<string, string> GridLayout { get; } = [];

    private bool _isModulNavigationOpen = true;
    private const int SidebarStandardWidth = 300;
    private const int TreeNavigationStandardWidth = 300;

    public BenutzerEinstellungenService(ISambesiBackendClient sambesiBackendClient, ILogger<BenutzerEinstellungenService> logger)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _logger = logger;
    }

    public bool IsModulNavigationOpen
    {
        get => _isModulNavigationOpen;
        set => SetProperty(ref _isModulNavigationOpen, value);
    }

    public string? GetGridLayout(string nameOfGrid) => GridLayout.GetValueOrDefault(nameOfGrid);

    public void SetGridLayout(string nameOfGrid, string content) => GridLayout[nameOfGrid] = content;

    public async Task LoadBenutzerEinstellungenAsync(CancellationToken cancellationToken)
    {
        try
        {
            // If this call throws, the assignment never happens and _dto keeps its previous value,
            // so a failed load also disables saving.
            _dto = await _sambesiBackendClient.GetSingleAsync<BenutzerEinstellungenDto>("user/current/benutzereinstellungen", cancellationToken);
            if (_dto.BenutzerProfilSpeichern)
            {
                LoadSettingsFromDto();
            }
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Fehler beim Laden der Benutzereinstellungen");
        }
    }

    public async Task ClearBenutzerEinstellungenAsync(CancellationToken cancellationToken)
    {
        await _sambesiBackendClient.DeleteAsync("user/current/benutzereinstellungen", cancellationToken);
        // Restarts the app, replacing a process that still holds the old settings in memory.
        AppInstance.Restart(string.Empty);
    }

    private void LoadSettingsFromDto()
    {
        // Missing or unparsable entries fall back to the 300 standard width; navigation state
        // keeps its current value instead.
        GridSplitterTreeNavigation = LoadDoubleSetting("GridSplitter", nameof(GridSplitterTreeNavigation)) ?? TreeNavigationStandardWidth;
        GridSplitterSidebar = LoadDoubleSetting("GridSplitter", nameof(GridSplitterSidebar)) ?? SidebarStandardWidth;
        IsModulNavigationOpen = LoadBoolSetting("NavigationView", nameof(IsModulNavigationOpen)) ?? IsModulNavigationOpen;
        // Grid layouts are keyed by the entry key alone, and the value is taken as non-null.
        foreach (DesktopEinstellungDto einstellung in _dto.Einstellungen.Where(static desktopEinstellungDto => desktopEinstellungDto.Group == "GridLayout"))
        {
            GridLayout[einstellung.Key] = einstellung.Value!;
        }
    }

    public void Dispose()
    {
        try
        {
            if (!_dto.BenutzerProfilSpeichern)
            {
                return;
            }

            WriteSettingsToDto();
            // The 20-second timeout bounds how long this blocking save can hold up disposal.
            CancellationTokenSource cancellationTokenSource = new(TimeSpan.FromSeconds(20));
            _sambesiBackendClient.PostSync("user/current/benutzereinstellungen", _dto, cancellationTokenSource.Token);
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Fehler beim Speichern der Benutzereinstellungen");
        }
    }

    private void WriteSettingsToDto()
    {
        // CallerArgumentExpression turns the argument text into the key, e.g.
        // "GridSplitterTreeNavigation", matching the nameof keys used when loading; renaming a
        // property therefore leaves old stored entries unread.
        WriteSetting("GridSplitter", GridSplitterTreeNavigation);
        WriteSetting("GridSplitter", GridSplitterSidebar);
        WriteSetting("NavigationView", IsModulNavigationOpen);
        foreach ((string key, string value) in GridLayout)
        {
            WriteSetting("GridLayout", key, value);
        }
    }

    private void WriteSetting(string group, double? value, [CallerArgumentExpression(nameof(value))] string? key = null)
    {
        // Invariant culture writes 250.5 as "250.5" rather than "250,5" under a German culture, so
        // LoadDoubleSetting parses it back identically.
        WriteSetting(group, key!, value?.ToString(Culture));
    }

    private void WriteSetting(string group, bool? value, [CallerArgumentExpression(nameof(value))] string? key = null)
    {
        // Writes "True" or "False", which bool.TryParse reads back.
        WriteSetting(group, key!, value?.ToString());
    }

    private void WriteSetting(string group, string key, string? value)
    {
        GetOrInsert(group, key).Value = value;
    }

    private double? LoadDoubleSetting(string group, string key)
    {
        string? value = LoadSetting(group, key);
        // Returns null for a missing or non-numeric value, so the caller's ?? default applies.
        return value == null ? null : double.TryParse(value, Culture, out double doubleValue) ? doubleValue : null;
    }

    private bool? LoadBoolSetting(string group, string key)
    {
        string? value = LoadSetting(group, key);
        return value == null ? null : bool.TryParse(value, out bool boolValue) ? boolValue : null;
    }

    private string? LoadSetting(string group, string key)
    {
        return FindDesktopEinstellungDto(group, key)?.Value;
    }

    /// <summary>
    /// Reuses an existing entry so repeated saves update values in place instead of adding
    /// duplicates; unknown group/key pairs are appended to the DTO's list.
    /// </summary>
    private DesktopEinstellungDto GetOrInsert(string group, string key)
    {
        DesktopEinstellungDto? desktopEinstellungDto = FindDesktopEinstellungDto(group, key);
        if (desktopEinstellungDto != null)
        {
            return desktopEinstellungDto;
        }

        desktopEinstellungDto = new DesktopEinstellungDto
        {
            Group = group,
            Key = key,
        };
        _dto.Einstellungen.Add(desktopEinstellungDto);
        return desktopEinstellungDto;
    }

    private DesktopEinstellungDto? FindDesktopEinstellungDto(string group, string key)
    {
        // If duplicates exist, only the first match is read or updated.
        return _dto.Einstellungen.FirstOrDefault(e => e.Group == group && e.Key == key);
    }

    private static readonly CultureInfo Culture = CultureInfo.InvariantCulture;
}
