using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Helper.Dokumente;

namespace Valmedor.SambesiBackend.Dto.Dokumente.DokumentKlasse;

/// <summary>
/// Kennung der Dokumentklasse, an die ein Dokument gebunden ist.
/// </summary>
public class DokumentKlasseIdentifierDto : BaseDto
{
    public EDokumentKlasse IdentifierType { get; init; }

    public AllgemeinIdentifierDto? Allgemein { get; init; }
}
