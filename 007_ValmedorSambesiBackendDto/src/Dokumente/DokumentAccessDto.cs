using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Zugriff auf den Inhalt eines Dokuments, zum Öffnen oder Speichern.
/// </summary>
public class DokumentAccessDto : BaseDto
{
    /// <summary>
    /// Inhalt des Dokuments
    /// </summary>
    public byte[] FileContent { get; set; } = [];
}
