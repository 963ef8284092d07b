using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Datenübertragungsobjekt für die Listenansicht von Dokumenten in der Datenbank Replica
/// Nur Felder von angezeigt werden, die benötigt werden
/// </summary>
public class DokumentListDto : ListBaseDto, Interfaces.IIdDto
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
    /// Verwendungszweck des Dokuments (Enum)
    /// </summary>
    public EDokumentVerwendungszweck Verwendungszweck { get; set; }

    /// <summary>
    /// Bezeichnung des Verwendungszwecks des Dokuments für die Listenansicht
    /// </summary>
    public string? VerwendungszweckBezeichnung { get; set; }

    /// <summary>
    /// Id des verwendeten Typs von Verwendungszweck
    /// </summary>
    public int VerknuepfteId { get; set; }

    /// <summary>
    /// Liste von Schlagwörtern des Dokuments für die Listenansicht
    /// </summary>
    public string? Schlagwoerter { get; set; }

    /// <summary>
    /// Zeitstempel der letzte Änderung des Dokumentdatensatzes
    /// </summary>
    [KindUnspecified]
    public DateTime? LastModified { get; set; }

    /// <summary>
    /// Dokument (MinIO-Objektnamen) des Dokuments
    /// </summary>
    public string? Dokument { get; set; }

    /// <summary>
    /// Anlagebezeichnung des Dokuments für die Listenansicht
    /// </summary>
    public string? AnlageBezeichnung { get; set; }

    /// <summary>
    /// Konstenbezeichnung des Dokuments für die Listenansicht
    /// </summary>
    public string? AnlageKnotenBezeichnung { get; set; }

    /// <summary>
    /// Pfad des Dokuments in der Replica-Datenbank
    /// </summary>
    public string? Pfad { get; set; }

    /// <summary>
    /// Mime-Type des Dokuments
    /// </summary>
    public string? MimeType { get; set; }

    /// <summary>
    /// Art des Dokuments (z.B. Bild, PDF, Dokument, etc.)
    /// </summary>
    public EDokumentArt DokumentArt { get; set; }
}
