/*
 * Input for reporting one task execution through the public interface. Status and execution time
 * are required. The three effective cost and effort values are optional, but when given they must
 * not be negative. Each measurement in Measurements is a MeasurementTaskExecutionDto with its own
 * validation attributes.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Public;

public class TaskExecutionDto
{
  /// <summary>
  /// Nullable, so Required can reject an omitted status. ValidEnum receives the message key and
  /// four specific EJobStatus values.
  /// </summary>
  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.TaskExecutionStatusRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [ValidEnum(nameof(LokalisierungDto.FeldXUngueltig), EJobStatus.Offen, EJobStatus.InArbeit, EJobStatus.Unklar, EJobStatus.Nichtig)]
  public EJobStatus? Status { get; set; }

  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.AusgefuehrtAmRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [KindUtc]
  public DateTime? ExecutedAt { get; set; }
  public string? Remarks { get; set; }

  /// <summary>
  /// Null passes. When set, the effort must be between 0 and 99999.99, so 100000 fails.
  /// </summary>
  [Range(0d, 99999.99, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.InternerAufwandEffektivOutOfRange))]
  public double? EffectiveInternalExpenditure { get; set; }

  /// <summary>
  /// Allows up to ten integer digits with two decimals. Negative costs fail.
  /// </summary>
  [Range(0d, 9999999999.99, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.MaterialkostenEffektivOutOfRange))]
  public double? EffectiveMaterialCosts { get; set; }

  [Range(0d, 9999999999.99, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.ExterneKostenEffektivOutOfRange))]
  public double? EffectiveExternalCosts { get; set; }
  /// <summary>
  /// Defaults to an empty list, so an execution may be sent without any measurements.
  /// </summary>
  public IList<MeasurementTaskExecutionDto> Measurements { get; set; } = [];
}
