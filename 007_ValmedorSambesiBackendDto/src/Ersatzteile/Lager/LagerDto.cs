/*
 * Editable form model for a storage location, with a name, code, remark and linked contact. Only
 * Bezeichnung has a [Required] annotation, and only Bezeichnung uses SetPropertyAndValidate.
 * ValidateAll checks only that property.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;

public class LagerDto : AddEditBaseDto
{
    private string _bezeichnung = string.Empty;
    private string _code;
    private string _bemerkung;

    // Navigations
    private int?    _kontaktId;
    /// <summary>
    /// Starts as an empty string, like _bezeichnung. The other text fields start as null.
    /// </summary>
    private string  _kontaktAnzeigenamen = string.Empty;

    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.MessageMissingBezeichnungFuerLager), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    public string Code
    {
        get => _code;
        set => SetProperty(ref _code, value);
    }

    public string Bemerkung
    {
        get => _bemerkung;
        set => SetProperty(ref _bemerkung, value);
    }

    // Navigations
    public int? KontaktId
    {
        get => _kontaktId;
        set => SetProperty(ref _kontaktId, value);
    }

    public string KontaktAnzeigenamen
    {
        get => _kontaktAnzeigenamen;
        set => SetProperty(ref _kontaktAnzeigenamen, value);
    }

    /// <summary>
    /// Passes only Bezeichnung's value and name to Validate. Any new annotated property needs its
    /// own call here.
    /// </summary>
    public override void ValidateAll()
    {
        Validate(Bezeichnung, nameof(Bezeichnung));
    }
}
