/*
 * Request model that marks a dashboard news item as read, identified by a record date and a
 * composite id.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;

public class AnlagezustandWhatsUpGelesenDto : AddEditBaseDto
{
    /// <summary>
    /// The required keyword forces callers to set this in the initializer. The Required attribute
    /// additionally rejects a null date at validation time.
    /// </summary>
    [KindUnspecified]
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.DatensatzDatumIsRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public required DateTime? DatensatzDatum { get; init; }


    /// <summary>
    /// Required rejects null as well as empty or whitespace-only strings, because AllowEmptyStrings
    /// is false by default.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.ZusammengesetzteIdIsRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public required string ZusammengesetzteId { get; init; }
}
