/*
 * Request body for a POST that records an event on a node, checked by data annotations before use.
 * Each rule names a resource key on LokalisierungDto, so failures come back as localized messages.
 * Event type and status are further narrowed by listing allowed enum members in ValidEnum.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Public;

/// <inheritdoc />
///  Wofür:
///     DTO für ein Ereignis
///  Umfang:
///     Enthält alle benötigten Felder für ein Ereignis als Anforderungsparameter eines POST-Requests
///     work item 960097851
/// </summary>
public class EventDto
{
    /// <summary>
    /// Required rejects null, empty and whitespace-only strings, and MaxLength caps the identifier
    /// at 255 characters.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.NodeAttributeIdentifierNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.NodeAttributeTooLong), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string NodeIdentifier { get; set; }

    /// <summary>
    /// Only the five listed members are handed to ValidEnum, not the whole enum.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EventTypeNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [ValidEnum("FeldXUngueltig", EEreignisTyp.Betriebsausfall, EEreignisTyp.Betriebseinschraenkung,
        EEreignisTyp.Kontrollgang_Ausfuehrung_mängelbehaftet,
        EEreignisTyp.Pikettdienst_Ende, EEreignisTyp.Pikettdienst_Start)]
    public EEreignisTyp EventType { get; set; }

    /// <summary>
    /// The limits are parsed in the invariant culture, so the bounds in the attribute read the same
    /// under any server locale.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EventDateNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [Range(typeof(DateTime), "1921-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = nameof(LokalisierungDto.ZeitpunktDatumBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [KindUtc]
    public DateTime EventDate { get; set; }

    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.StateNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [ValidEnum("FeldXUngueltig", EEreignisStatus.Neu, EEreignisStatus.Erledigt, EEreignisStatus.InBearbeitung)]
    public EEreignisStatus Status { get; set; }
    /// <summary>
    /// The free-text fields below carry no annotations, so null and any length pass.
    /// </summary>
    public string? ErrorCode { get; set; }
    public string? CourseOfEvents { get; set; }
    public string? Location { get; set; }
    public string? Cause { get; set; }
    public string? MeasuresTaken { get; set; }
    public string? InternalResponsibility { get; set; }
    /// <summary>
    /// Defaults to true, so a request body that omits it keeps true after deserialization.
    /// </summary>
    public bool IsEventDuringOperation { get; set; } = true;
    public bool IsOperationInterruption { get; set; }

    
    /// <summary>
    /// Range lets a null value pass, so both interruption bounds are optional and are checked only
    /// when given.
    /// </summary>
    [Range(typeof(DateTime), "1921-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = nameof(LokalisierungDto.BetriebsunterbruchVonBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [KindUtc]
    public DateTime? OperationInterruptionFrom { get; set; }

    [Range(typeof(DateTime), "1921-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = nameof(LokalisierungDto.BetriebsunterbruchBisBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [KindUtc]
    public DateTime? OperationInterruptionUntil { get; set; }
    public string? Addition { get; set; }
}
