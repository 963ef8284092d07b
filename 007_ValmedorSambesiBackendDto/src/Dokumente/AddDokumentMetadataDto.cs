using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Dokumente;
/// <summary>
/// Datenübertragungsobjekt für Metadaten, die beim Upload einer Datei vom Frontend an das Backend gesendet werden.
/// </summary>
public class AddDokumentMetadataDto : AddEditBaseDto
{
    /// <summary>
    /// Verwendungszweck des Dokuments
    /// </summary>
    public EDokumentVerwendungszweck Verwendungszweck { get; set; }

    /// <summary>
    /// Id des verwendeten Typs von Verwendungszweck
    /// </summary>
    public int VerknuepfteId { get; set; }

    /// <summary>
    /// Liste der Schlagwörter, die dem Dokument zugeordnet werden sollen.
    /// </summary>
    public List<string> Schlagwoerter { get; set; } = [];
}
