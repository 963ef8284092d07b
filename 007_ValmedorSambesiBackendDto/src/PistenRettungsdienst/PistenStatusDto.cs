/*
 * Bindable input for setting a piste status on one or more system nodes. The node list and status
 * setters call SetPropertyAndValidate, so their validation attributes run on each change. The
 * remark only raises the change notification.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.PistenRettungsdienst;

public class PistenStatusDto : BindableBaseDto
{
  /// <summary>
  /// Starts empty, not null, so the getter always returns a list.
  /// </summary>
  private List<int> _anlageKnotenIds = [];
  private EPistenStatus _status;
  private string? _bemerkung;

  /// <summary>
  /// Required rejects only null, so an empty list passes this check.
  /// </summary>
  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.MessageAnlageKnotenIdErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
  public List<int> AnlageKnotenIds
  {
    get => _anlageKnotenIds;
    set => SetPropertyAndValidate(ref _anlageKnotenIds, value);
  }

  [Required(ErrorMessageResourceName = nameof(LokalisierungDto.MessageStatusErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
  [ValidEnum(nameof(LokalisierungDto.FeldXUngueltig))]
  public EPistenStatus Status
  {
    get => _status;
    set => SetPropertyAndValidate(ref _status, value);
  }

  public string? Bemerkung
  {
    get => _bemerkung;
    // Uses SetProperty without validation, because the remark has no validation attributes.
    set => SetProperty(ref _bemerkung, value);
  }
}
