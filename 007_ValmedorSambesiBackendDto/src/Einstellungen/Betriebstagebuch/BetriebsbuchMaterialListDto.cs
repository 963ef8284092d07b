/*
 * Read-only list row for a Material with its name and the count of linked Fahrten.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

public class BetriebsbuchMaterialListDto : BaseDto, IIdDto
{
    public int Material_ID { get; init; }
    
    [JsonIgnore] public int Id => Material_ID;

    public string? Bezeichnung { get; init; }

    /// <summary>
    /// Nullable here, so a missing count stays null rather than reading as 0.
    /// </summary>
    public int? VerknuepfteFahrten { get; init; }
}
