/*
 * POST body for a logbook entry on a system, validated through data annotations whose messages
 * resolve from LokalisierungDto. The identifier and entry date are mandatory. The counts and the
 * load are optional and are range-checked only when present.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Public;

/// <inheritdoc />
///  Wofür:
///     DTO für einen Logbucheintrag
///  Umfang:
///     Enthält alle benötigten Felder für einen Logbucheintrag als Anforderungsparameter eines POST-Requests
///
/// work items: 1023955
/// </summary>
public class LogbookEntryDto
{
    /// <summary>
    /// Rejects null or blank identifiers and any identifier over 255 characters.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.SystemIdentifierNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.SystemIdentifierAttributeTooLong), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string SystemIdentifier { get; set; }

    /// <summary>
    /// Because the date is nullable, a null value fails Required, and the Range limits are parsed
    /// in the invariant culture.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EntryDateNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [KindUtc]
    [Range(typeof(DateTime), "1921-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = nameof(LokalisierungDto.ZeitpunktDatumBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public DateTime? EntryDate { get; set; }

    /// <summary>
    /// A null count passes Range, while a value such as -1 fails the lower bound of 0.
    /// </summary>
    [Range(0, 999999999, ErrorMessageResourceName = nameof(LokalisierungDto.AnzahlPersonenHinaufBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int? NumberOfPeopleAscent { get; set; }

    [Range(0, 999999999, ErrorMessageResourceName = nameof(LokalisierungDto.AnzahlPersonenHinabBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int? NumberOfPeopleDescent { get; set; }

    [Range(0, 999999999, ErrorMessageResourceName = nameof(LokalisierungDto.AnzahlFahrtenBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int? NumberOfTrips { get; set; }

    /// <summary>
    /// With double bounds, a load of 12.5 passes, a negative load fails, and null passes.
    /// </summary>
    [Range(minimum: 0, maximum: 9999999999.9, ErrorMessageResourceName = nameof(LokalisierungDto.LastBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public double? TransportedLoad { get; set; }
}
