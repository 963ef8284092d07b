using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

/// <summary>
/// Bezeichnung eines vorhandenen Dokuments.
/// </summary>
public class DokumentBezeichnungDto : BaseDto
{
    public string? Bezeichnung { get; set; }
}
