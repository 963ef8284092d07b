using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

/// <summary>
/// Datenübertragungsobjekt für die Einstellungen von Tabs im Betriebsbuch 
/// Einstellungen für welche Messwerte, in welcher Reihenfolge im Betriebstagebucheintrag 
/// die Messwertwerte in den Dialogen Add/Edit erfasst werden sollen.
/// Es handelt sich um Messwerte, die für die Teilanlagen aktiviert sind (Parametrierung - Anlagedaten - Registerkarte 'Messwerte').
/// (Backingeigenschaft 'AnlageknotenMesswerte'). Wenn Messwerte für die Teilanlagen gelöscht werden, müssen sie automatisch
/// auch aus dieser Konfiguration gelöscht werden. Wenn ich hier ins Spiel komme, wird mir Json serialisiertes Objekt mit denen
/// aktivierten Messwerte für die Teilanlagen serverseitig geliefert und ich setze aktuelle Eigenschaften (Menge, Reihenfolge und
/// IsSichtgbar) rekonstruiere ich daraus das diesem Bereich entsprechende Json serialisiertes Objekt für die Konfiguration Betriebsbuch. 
/// </summary>
public class MesswertBetriebsbuchKonfigurationListDto : BaseDto, IIdDto, IDtoWithIsAktivProperty, INotifyPropertyChanged
{
    /// <summary>
    /// Id des Datensatzes
    /// </summary>
    public int AnlageknotenMesswertId { get; init; }

    /// <summary>
    /// Wegen der Selection Restore im Client, wird hier eine Id auf keiner Weise eindeutigen Wertes
    /// gebraucht. Ein Verweis auf das Datensatz AnlageknotenMesswert setzen.
    /// </summary>
    [JsonIgnore]
    public int Id => AnlageknotenMesswertId;

    /// <summary>
    /// Id der Teilanlage
    /// </summary>
    public int AnlageknotenId { get; init; }

    /// <summary>
    /// Nummer der Teilanlage
    /// </summary>
    public string? CalculatedKnotenNummer { get; init; }

    /// <summary>
    /// AKS-Code der Teilanlage
    /// </summary>
    public string? CalculatedAksCode { get; init; }

    /// <summary>
    /// Bezeichnung der Teilanlage
    /// </summary>
    public string AnlageKnotenBezeichnung { get; init; } = null!;

    /// <summary>
    /// Id des Messwert
    /// </summary>
    public int MesswertId { get; init; }

    /// <summary>
    /// Bezeichnung des Messwerts
    /// </summary>
    public string MesswertBezeichnung { get; init; } = null!;

    /// <summary>
    /// Bezeichnung des Messwerttyps
    /// </summary>
    public string? MesswertTypBezeichnung { get; init; }

    /// <summary>
    /// Einheit des Messwerts
    /// </summary>
    public string? Einheit { get; init; } = null!;

    /// <summary>
    /// Reihenfolge des Messwerts
    /// </summary>
    public int Reihenfolge { get; init; }

    /// <summary>
    /// Aktiviert des Messwerts
    /// </summary>
    public bool IsAktiv { get; init; }

    /// <summary>
    /// Backing field for the only property that raises change notifications; all other members are
    /// init-only.
    /// </summary>
    private bool _isInBetriebsbuchlisteVisible;

    /// <summary>
    /// Sichtbarkeit des Messwerts im Tab Messwerte im Dialog Add/Edit 
    /// </summary>
    public bool IsInBetriebsbuchlisteVisible
    {
        get => _isInBetriebsbuchlisteVisible;
        set
        {
            // A notification is raised only on a real change, so setting the same value again does
            // not trigger handlers.
            if (value == _isInBetriebsbuchlisteVisible)
            {
                return;
            }

            _isInBetriebsbuchlisteVisible = value;
            // CallerMemberName fills in "IsInBetriebsbuchlisteVisible" as the property name for
            // the event.
            OnPropertyChanged();
        }
    }

    /// <inheritdoc/>
    public event PropertyChangedEventHandler? PropertyChanged ;

    /// <summary>
    /// Die zentrale Methode zum Auslösen des PropertyChanged-Ereignisses.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        // The null-conditional call makes raising the event a no-op when there are no subscribers.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
