/*
 * Input model for one logbook trip received through the public interface. Data-annotation
 * attributes check each field, with messages taken from LokalisierungDto resources. The system
 * identifier and trip type are required, and the timestamp has a date range. Counts and custom
 * numbers are optional integers with fixed ranges.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Public;

public class LogbookTripDto
{
  /// <summary>
  /// Required rejects null and empty strings. MaxLength then caps the identifier at 255 characters,
  /// so 256 characters fail.
  /// </summary>
  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.SystemIdentifierNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.SystemIdentifierAttributeTooLong), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public string? SystemIdentifier { get; set; }

  /// <summary>
  /// The range bounds are parsed in the invariant culture, so the year 1921 lower limit is read the
  /// same way on every server locale. A default DateTime of year 1 is out of range and fails here.
  /// </summary>
  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.TripTimestampNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [Range(typeof(DateTime), "1921-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = nameof(LokalisierungDto.ZeitpunktDatumBereich), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [KindUtc]
  public DateTime Timestamp { get; set; }

  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.TypeOfTripNotSpecified), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [ValidEnum(nameof(LokalisierungDto.FeldXUngueltig))]
  public EFahrtenTyp TypeOfTrip { get; set; }

  /// <summary>
  /// Not validated. When the field is absent it defaults to false.
  /// </summary>
  public bool IsAscent { get; set; }

  /// <summary>
  /// Range accepts null, so an omitted count passes. A value of 10000 fails and 9999 passes.
  /// </summary>
  [Range(0, 9999, ErrorMessageResourceName = nameof(LokalisierungDto.AnzahlPersonenValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? NumberOfPeople { get; set; }

  /// <summary>
  /// Null passes. Values from 0 to 99999 pass, so -1 fails.
  /// </summary>
  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.TransportierteLastValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? TransportedLoad { get; set; }

  public string? Remark { get; set; }

  public bool IsAdditional { get; set; }

  /// <summary>
  /// The ten custom numbers share this check and message: each is optional, and when set it must be
  /// between 0 and 99999.
  /// </summary>
  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber1 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber2 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber3 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber4 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber5 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber6 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber7 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber8 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber9 { get; set; }

  [Range(0, 99999, ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public int? CustomNumber10 { get; set; }
}
