/*
 * Describes one recorded change to a data record. It names the table, the record id, the kind of
 * change, and who recorded it and when. The changed fields are listed as MutationsFeldDto entries
 * with old and new values. Id maps to MutationId for IIdDto.
 */
using Valmedor.SambesiBackend.Domain.Enums.Mutationen;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Mutationen;

public class MutationDto : ListBaseDto, IIdDto
{
  public int MutationId { get; set; }
  public string MutationsArtBezeichnung { get; set; } = string.Empty;
  public EMutationsArt MutationsArt { get; set; }
  public int DatensatzId { get; set; }
  [KindUnspecified]
  public DateTime ErfasstDatum { get; set; }
  public string ErfasstDurch { get; set; } = string.Empty;
  public string? Bemerkungen { get; set; }
  /// <summary>
  /// Satisfies IIdDto from MutationId and is left out of JSON.
  /// </summary>
  [JsonIgnore]
  public int Id => MutationId;
  public string TabellenName { get; set; } = string.Empty;

  /// <summary>
  /// Starts as an empty list, so readers can loop over it without a null check.
  /// </summary>
  public IList<MutationsFeldDto> MutationsFelder { get; set; } = [];
}
