/*
 * Shared base for planning edits, holding name, start and end date and the plant id, each checked
 * by data annotations whose error messages come from LokalisierungDto resources. The three
 * properties are virtual, so derived planning DTOs can override them.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class PlanungDto : AddEditBaseDto
{
    private string _bezeichnung = string.Empty;
    private DateTime? _startDatum;
    private DateTime? _endDatum;

    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.BezeichnungErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Bezeichnung
    {
        get => _bezeichnung;
        // Only the name is stored through SetPropertyAndValidate; both dates use plain
        // SetProperty.
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    [KindUnspecified]
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.StartdatumErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual DateTime? StartDatum
    {
        get => _startDatum;
        set => SetProperty(ref _startDatum, value);
    }

    [KindUnspecified]
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EnddatumErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual DateTime? EndDatum
    {
        get => _endDatum;
        set => SetProperty(ref _endDatum, value);
    }

    /// <summary>
    /// The range rejects zero and negatives, so an unset AnlageId, which defaults to 0, fails
    /// validation.
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(LokalisierungDto.AnlageKnotenIdGroesserAls0), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int AnlageId { get; set; }
}
