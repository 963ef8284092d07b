/*
 * Recycle-bin list row for a deleted Anlage node, with type, location, deletion time and author,
 * and whether it can be restored.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Papierkorb;

public class AnlagenKnotenPapierkorbListDto : BaseDto, IIdDto
{
    /// <summary>
    /// Hidden from JSON; exposes AnlageKnotenId as Id.
    /// </summary>
    [JsonIgnore] public int Id => AnlageKnotenId;

    public EAnlagenTyp? AnlageKnotenAnlageTypId { get; init; }
    
    /// <summary>
    /// NotMapped and settable, unlike the init-only members, so these labels are ignored by entity
    /// mapping and can be filled in after the row is built.
    /// </summary>
    [NotMapped] public string? AnlageKnotenAnlagenTypBezeichnung { get; set; }
    public EAnlagenKnotenTyp AnlageKnotenTypId { get; init; }
    [NotMapped] public string AnlageKnotenTypBezeichnung { get; set; } = string.Empty;
    public string AnlageKnotenBezeichnung { get; init; } = string.Empty;
    
    public int AnlageKnotenId { get; init; }

    public int AnlageId { get; init; }

    public string AnlageBezeichnung { get; init; } = string.Empty;

    public string Pfad { get; init; } = string.Empty;
    
    [KindUnspecified]
    public DateTime? GeloeschtAmDatumZeit { get; init; }
    /// <summary>
    /// Drops the time of day: a deletion at 14:35 gives midnight of that same day; null stays null.
    /// </summary>
    [KindUnspecified][JsonIgnore] public DateTime? GeloeschtAmDatum => GeloeschtAmDatumZeit?.Date;
    
    public string? GeloeschtVon { get; init; }

    public Guid LoeschvorgangGuid { get; init; }
    public bool IsWiederherstellbar { get; init; }
}
