/*
 * Holds one editable Material entry whose single name field goes to SetPropertyAndValidate in its
 * setter and to Validate in ValidateAll.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

public class BetriebsbuchMaterialDto : AddEditBaseDto
{
    private string _bezeichnung = string.Empty;
    
    /// <summary>
    /// A name of 255 characters passes and 256 fails; null, empty or whitespace-only text fails
    /// Required, including the empty starting value.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.BetriebsbuchMaterialBezeichnungErforderlich))]
    [MaxLength(255, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.MaterialBezeichnungZuLang))]
    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    public override void ValidateAll()
    {
        Validate(Bezeichnung, nameof(Bezeichnung));
    }
}
