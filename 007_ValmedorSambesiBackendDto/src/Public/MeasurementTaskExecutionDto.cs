/*
 * Input for one measurement reported with a task execution. It has an identifier and an optional
 * value and comment, but no timestamp of its own.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Public;

public class MeasurementTaskExecutionDto
{
  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.MeasurementDefinitionIdentifierRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.MeasurementDefinitionIdentifierTooLong), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public string? MeasurementDefinitionIdentifier { get; set; }

  /// <summary>
  /// Same numeric limits as the standalone measurement, with its own message key. A null value
  /// passes.
  /// </summary>
  [Range(-99999999.999999, 99999999.999999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.MesswertDurchfuehrungMesswertOutOfRange))]
  public double? MeasuredValue { get; set; }
  public string? Comment { get; set; }
}
