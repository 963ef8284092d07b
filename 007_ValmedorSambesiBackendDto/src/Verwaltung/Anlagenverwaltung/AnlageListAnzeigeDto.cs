/*
 * List row for a system with its type, name, abbreviation, number, area and deleted flag. Id is
 * exposed for IIdDto and IsGeloescht for the deleted-flag interface.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class AnlageListAnzeigeDto : BaseDto, IIdDto, IDtoWithIsGeloeschtProperty
{
    // Primary Keys
    public int Id => AnlageId;
    public int AnlageId { get; set; } // daraus wird dann intern Id weil mappen auf DomainModel

    /// <summary>
    /// Nullable, so a system with no sort number serializes it as null.
    /// </summary>
    public int? SortierungsNummer { get; set; }

    public EAnlagenTyp AnlagenTypId { get; set; }
    public string AnlagenTypBezeichnung { get; set; } = string.Empty;

    public string Bezeichnung { get; set; } = string.Empty;

    public string Kuerzel { get; set; } = string.Empty;

    public string AnlagenNr { get; set; } = string.Empty;

    public string BereichBezeichnung { get; set; } = string.Empty;

    public bool IsGeloescht { get; set; }
}
