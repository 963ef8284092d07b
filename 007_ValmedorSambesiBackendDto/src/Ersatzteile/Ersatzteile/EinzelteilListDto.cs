using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Grid row for one serial-numbered part of a spare-parts definition. Setters raise change
/// notifications through SetProperty so an editable grid refreshes, and HighlightCell tells the
/// grid which cells to mark as editable.
/// </summary>
public class EinzelteilListDto : BindableBaseDto, IIdDto, IHighlightInGridDto
{
    /// <summary>
    /// Gibt die eindeutige Nummer des Einzelteils zurück.
    /// </summary>
    public int Id
    {
        // Id only mirrors EinzelteilId, so IIdDto consumers and the grid key on the same value
        // without a second stored field.
        get { return EinzelteilId; }
    }
    /// <summary>
    /// Gibt die eindeutige Nummer des Einzelteils zurück.
    /// </summary>
    public int EinzelteilId { get; init; }

    /// <summary>
    /// Gibt an, ob das Einzelteil in einer Durchführung verwendet wird.
    /// </summary>
    public bool IsVerwendetDurchfuehrung { get; init; }

    /// <summary>
    /// Gibt die Seriennummer des Einzelteils an.
    /// </summary>
    private string? _seriennummer;

    /// <summary>
    /// Gibt die Seriennummer des Einzelteils an.
    /// </summary>
    public string? Seriennummer { get => _seriennummer; set => SetProperty(ref _seriennummer, value); }

    /// <summary>
    /// Gibt die Version des Einzelteils an.
    /// </summary>
    private string? _version;

    /// <summary>
    /// Gibt die Version des Einzelteils an.
    /// </summary>
    public string? Version { get => _version; set => SetProperty(ref _version, value); }

    /// <summary>
    /// Gibt den Status des Einzelteils an.
    /// </summary>
    private string? _status;

    /// <summary>
    /// Gibt den Status des Einzelteils an.
    /// </summary>
    public string? Status { get => _status; set => SetProperty(ref _status, value); }

    /// <summary>
    /// Gibt die Beschreibung des Einzelteils an.
    /// </summary>
    private string? _beschreibung;

    /// <summary>
    /// Gibt die Beschreibung des Einzelteils an.
    /// </summary>
    public string? Beschreibung { get => _beschreibung; set => SetProperty(ref _beschreibung, value); }

    /// <summary>
    /// Gibt die eindeutige Nummer des Ersatzteil-Lagers an.
    /// </summary>
    private int? _ersatzteilLagerId;
    /// <summary>
    /// Gibt die eindeutige Nummer des Ersatzteils-Lager  an.
    /// </summary>
    public int? ErsatzteilLagerId { get => _ersatzteilLagerId; set => SetProperty(ref _ersatzteilLagerId, value); }

    /// <summary>
    /// Gibt den Lagerbestand des Einzelteils an.
    /// </summary>
    private double? _lagerbestand = 0;
    /// <summary>
    /// Gibt den Lagerbestand des Einzelteils an.
    /// </summary>
    public double? Lagerbestand
    {
        // Lagerbestand starts at 0 rather than null, so a new row shows an empty stock instead of
        // no value until it is set.
        get => _lagerbestand;
        set => SetProperty(ref _lagerbestand, value);
    }

    /// <summary>
    /// Gibt den Standort des Einzelteils im Lager an.
    /// </summary>
    private string? _lagerort;
    /// <summary>
    /// Gibt den Standort des Einzelteils im Lager an.
    /// </summary>
    public string? Lagerort { get => _lagerort; set => SetProperty(ref _lagerort, value); }

    /// <summary>
    /// Gibt den den Zustand des Einzelteils im Lager oder Bemerkungen zum Einzelteil an.
    /// </summary>
    private string? _ersatzteilLagerBemerkung;
    /// <summary>
    /// Gibt den den Zustand des Einzelteils im Lager oder Bemerkungen zum Einzelteil an.
    /// </summary>
    public string? ErsatzteilLagerBemerkung { get => _ersatzteilLagerBemerkung; set => SetProperty(ref _ersatzteilLagerBemerkung, value); }

    /// <summary>
    /// Ruft die Rationalisierungsnummer des Einzelteils ab oder legt sie fest.
    /// </summary>
    private string? _inventarNr;

    /// <summary>
    /// InventarNr is one of the cells HighlightCell marks only while a warehouse is chosen, because
    /// it belongs to the stock record rather than to the part itself.
    /// </summary>
    public string? InventarNr { get => _inventarNr; set => SetProperty(ref _inventarNr, value); }

    /// <summary>
    /// Gibt das Datum der letzten Aktualisierung des Ersatzteillagers an.
    /// </summary>
    private DateTime? _lagerdatum;
    /// <summary>
    /// Gibt Datum der letzten Aktualisierung des Ersatzteillagers an.
    /// </summary>
    [KindUnspecified]
    public DateTime? Lagerdatum
    {
        // Lagerdatum is the stored value; GridLagerdatum is only a view of it for the grid's date
        // editor, so the setter also notifies GridLagerdatum to keep both in step.
        get => _lagerdatum;
        set { SetProperty(ref _lagerdatum, value); RaisePropertyChanged(nameof(GridLagerdatum)); }
    }

    /// <summary>
    /// Gibt das Datum der letzten Aktualisierung des Lagerbestandes[DateTimeOffset] an.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public DateTimeOffset? GridLagerdatum
    {
        // The stored DateTime is wrapped with a zero offset, so its clock value is shown unchanged
        // whatever its Kind. Example: 2024-03-05 00:00 becomes 2024-03-05 00:00 +00:00.
        get => Lagerdatum.HasValue ? new DateTimeOffset(Lagerdatum.Value, System.TimeSpan.Zero) : null;
        // Only the date part is kept, so a grid value of 2024-03-05 14:30 +02:00 is stored as
        // 2024-03-05 00:00. Null clears Lagerdatum.
        set { Lagerdatum = value?.Date; RaisePropertyChanged(nameof(GridLagerdatum)); }
    }

    /// <summary>
    /// Gibt die eindeutige Nummer des Lagers des Ersatzteils an
    /// </summary>
    private int? _lagerId;
    /// <summary>
    /// Gibt die eindeutige Nummer des Lagers des Ersatzteils an.
    /// </summary>
    public int? LagerId { get => _lagerId; set { SetProperty(ref _lagerId, value); RaisePropertyChanged(nameof(LagerBezeichnung)); RaisePropertyChanged(nameof(IsFieldReadonly)); } }
    
    /// <summary>
    /// Gibt an, ob das Lagerfeld nur gelesen werde kann.
    /// </summary>
    [NotMapped]
    public bool IsFieldReadonly => !LagerId.HasValue;

    /// <summary>
    /// Gibt die Bezeichnung des Lagers des Einzelteils anzeigt.
    /// </summary>
    [NotMapped]
    public string LagerBezeichnung => Lagerauswahl.FirstOrDefault(l => l?.Id == LagerId)?.Bezeichnung ?? string.Empty;

    /// <summary>
    /// Gibt die eindeutige Nummer des Lagers des Einzelteils an.
    /// </summary>
    [NotMapped]
    public int? LagerIdOnly => LagerId;

    /// <summary>
    /// Indicates whether editing is allowed
    /// </summary>
    public bool IsLagerEditable { get; init; } = true;

    /// <summary>
    /// LagerAuswahl Schraenke der aktuell angemeldeten Firma.
    /// </summary>
    public IList<LagerListDto> Lagerauswahl { get; set; } = [];

    /// <summary>
    /// Indicates whether a Einzelteil is deletable
    /// </summary>
    public bool IsDeletable { get; init; } = true;

    /// <inheritdoc />
    public bool HighlightCell(string propertyName)
    {
        // LagerId is highlighted only while IsLagerEditable is true. The identity fields are
        // always highlighted. The stock fields are highlighted only once LagerId has a value,
        // which matches IsFieldReadonly. Any other name, including an unknown one, returns false.
        return propertyName switch
        {
            "LagerId" when IsLagerEditable => true,
            "Version" or "Seriennummer" or "Beschreibung" or "Status" => true,
            "InventarNr" or "GridLagerdatum" or "Lagerort" or "ErsatzteilLagerBemerkung" => !IsFieldReadonly,
            _ => false
        };
    }
}
