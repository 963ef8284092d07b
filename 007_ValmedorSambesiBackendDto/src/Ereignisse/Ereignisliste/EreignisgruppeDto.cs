/*
 * Holds an editable event group with a required name of at most 255 characters and an optional
 * order value. Both are validated each time they are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

public class EreignisgruppeDto : AddEditBaseDto
{
    private string _bezeichnung = string.Empty;

    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EreignisgruppeBezeichnungErforderlich),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MaxLength(255,
        ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    private int? _reihenfolge;

    /// <summary>
    /// Null passes RangeAttribute, so the order can be left empty; 999999 is accepted and 1000000
    /// fails.
    /// </summary>
    [Range(0, 999999,
        ErrorMessageResourceName = nameof(LokalisierungDto.ReihenfolgeNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int? Reihenfolge
    {
        get => _reihenfolge;
        set => SetPropertyAndValidate(ref _reihenfolge, value);
    }

    /// <summary>
    /// Only Bezeichnung is rechecked here, and the base implementation is not called, so
    /// Reihenfolge is validated only when its setter runs.
    /// </summary>
    public override void ValidateAll()
    {
        Validate(Bezeichnung, nameof(Bezeichnung));
    }
}
