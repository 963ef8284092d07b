using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Datenübertragungsobjekt für die Listenansicht von Dokumenten in der Sidebar.
/// Nur Felder von angezeigt werden, die benötigt werden
/// </summary>
public class DokumentSidebarListDto : BaseDto, Interfaces.IIdDto
{
    /// <summary>
    /// Id des Dokuments
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Bezeichnung des Dokuments
    /// </summary>
    public string? Bezeichnung { get; set; }

    /// <summary>
    /// Bezeichnung des Verwendungszwecks des Dokuments für die Listenansicht
    /// </summary>
    public string? VerwendungszweckBezeichnung { get; set; }

    /// <summary>
    /// Verwendungszweck des Dokuments (Enum)
    /// </summary>
    public EDokumentVerwendungszweck Verwendungszweck { get; set; }

    /// <summary>
    /// Id des verwendeten Typs von Verwendungszweck
    /// </summary>
    public int VerknuepfteId { get; set; }

    /// <summary>
    /// Dokumentart des Dokuments für die Listenansicht
    /// </summary>
    public string? Dokumentart { get; set; }

    /// <summary>
    /// Dokumentart des Dokuments (Enum)
    /// </summary>
    public EDokumentArt DokumentartId { get; set; }

    /// <summary>
    /// Hashwert des Dokuments
    /// </summary>
    public string? HashWert { get; set; }

    /// <summary>
    /// Dateiname des Dokuments
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// Mime-Type des Dokuments
    /// </summary>
    public string? MimeType { get; set; }

    /// <summary>
    /// Größe des Dokuments in MB
    /// </summary>
    public double? DateiGroesse { get; set; }

    /// <summary>
    /// Liste von Schlagwörtern des Dokuments für die Listenansicht
    /// </summary>
    public string? SchlagwoerterForListe => string.Join(", ", Schlagwoerter);

    /// <summary>
    /// Liste von Schlagwörtern des Dokuments
    /// </summary>
    public List<string> Schlagwoerter { get; set; } = [];

    /// <summary>
    /// Anzeigebild des Dokuments
    /// </summary>
    public bool IsAnzeigeBild { get; set; }

    /// <summary>
    /// Zeitstempel der letzte Änderung des Dokumentdatensatzes
    /// </summary>
    [KindUnspecified]
    public DateTime? LastModified { get; set; }
}
