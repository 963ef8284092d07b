using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Zugriff auf den Inhalt eines Dokuments, zum Öffnen oder Speichern.
/// </summary>
public class DokumentAccessDto : BaseDto
{
    /// <summary>
    /// Dateiname des Dokuments, mit Endung
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// Inhalt des Dokuments
    /// </summary>
    public byte[] FileContent { get; set; } = [];
}
