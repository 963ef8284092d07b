/*
 * Input model for one measured value sent through the public interface. It names the measurement
 * definition by identifier and carries an optional value, a required timestamp and a comment.
 * Validation messages come from LokalisierungDto resources.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Public;

public class MeasurementDto
{
  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.MeasurementDefinitionIdentifierRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.MeasurementDefinitionIdentifierTooLong), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public string? MeasurementDefinitionIdentifier { get; set; }

  /// <summary>
  /// Allows up to eight integer digits and six decimals, in either sign. Null passes, so a
  /// measurement may omit its value.
  /// </summary>
  [Range(-99999999.999999, 99999999.999999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.MessdatenMessdatenValueNotInRange))]
  public double? MeasuredValue { get; set; }

  /// <summary>
  /// The property is nullable, so Required can detect an omitted timestamp. A null value fails this
  /// check.
  /// </summary>
  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.MeasuredAtRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [KindUtc]
  public DateTime? MeasuredAt { get; set; }

  public string? Comment { get; set; }
}
