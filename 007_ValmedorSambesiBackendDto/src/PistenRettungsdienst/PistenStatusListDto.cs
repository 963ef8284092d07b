/*
 * Read model for one system node in the piste-status list. It exposes the node identity, the
 * component type, the current status and the last change. Identity fields are init-only. Status
 * and the two NotMapped label fields have setters, so they can be filled after the row is loaded.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.PistenRettungsdienst;

public class PistenStatusListDto : ListBaseDto, IIdDto
{
  /// <summary>
  /// IIdDto id taken from AnlageKnotenId, left out of JSON.
  /// </summary>
  [JsonIgnore]
  public int Id => AnlageKnotenId;

  public int AnlageKnotenId { get; init; }
  public string? CalculatedKnotenNummer { get; init; }
  public string? AksCode { get; init; }
  public EKomponentenTyp KomponentenTyp { get; init; }
  /// <summary>
  /// No column backs this label, so it is set after loading from KomponentenTyp.
  /// </summary>
  [NotMapped] public string? KomponentenTypBezeichnung { get; set; }
  public string AnlageBezeichnung { get; init; } = string.Empty;
  public string AnlageKnotenBezeichnung { get; init; } = string.Empty;
  /// <summary>
  /// Nullable, so a node with no recorded status can appear in the list as null.
  /// </summary>
  public EPistenStatus? Status { get; set; }
  /// <summary>
  /// Starts as an empty string and is filled after loading from Status.
  /// </summary>
  [NotMapped] public string StatusBezeichnung { get; set; } = string.Empty;
  [KindUnspecified] public DateTime? GeaendertAm { get; init; }
  public string? GeaendertVon { get; init; }
  public string? Bemerkung { get; init; }
}
