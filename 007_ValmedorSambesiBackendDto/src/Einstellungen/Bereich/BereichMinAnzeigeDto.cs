using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Bereich;

/// <summary>
/// Datenübertragungsobjekt für Bereich-Anzeige und -Auswahl.
/// </summary>
public class BereichMinAnzeigeDto : BaseDto, IIdDto
{
    /// <summary>
    /// Id des Datensatzes.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Bezeichnung des Bereichs.
    /// </summary>
    public string Bezeichnung { get; set; } = string.Empty;

    /// <summary>
    /// Ist dieser Bereich die Default-Auswahl beim Login?
    /// </summary>
    public bool IsDefault { get; set; }
}
