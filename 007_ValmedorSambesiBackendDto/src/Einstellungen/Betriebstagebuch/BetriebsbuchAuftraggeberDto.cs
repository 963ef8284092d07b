/*
 * Holds one editable Auftraggeber entry whose only field, the name, goes to SetPropertyAndValidate
 * in its setter and to Validate in ValidateAll.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

public class BetriebsbuchAuftraggeberDto : AddEditBaseDto
{
    private string _bezeichnung = string.Empty;
    
    /// <summary>
    /// Required rejects null, empty and whitespace-only text, so the empty starting value fails
    /// until a name is set; 255 characters pass, 256 fail.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.BetriebsbuchAuftraggeberBezeichnungErforderlich))]
    [MaxLength(255, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.AuftraggeberBezeichnungZuLang))]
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
