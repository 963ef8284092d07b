/*
 * Request model for replacing a document, which needs both the target id and a new name before
 * validation passes.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Dokumente;

public class ReplaceDokumentDto : BindableBaseDto
{
    private string? _bezeichnung;

    /// <summary>
    /// Id is an int? so that Required can fail when it is null. The plain auto-property triggers no
    /// validation on assignment.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.ReplaceDokumentIdErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int? Id { get; set; }

    /// <summary>
    /// Required rejects null, empty and whitespace-only names.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.ReplaceDokumentBezeichnungErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }
}
