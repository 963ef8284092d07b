/*
 * Holds the piste status DTO shown in the detail view and turns its status enum into a localized
 * label for display.
 */
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiBackend.Dto.PistenRettungsdienst;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status;

public class PistenAnlagenStatusDetailContentVm : DetailContentViewModel<PistenStatusDto>
{
    /// <summary>
    /// Localizer for the piste rescue service texts that supply the status labels.
    /// </summary>
    private readonly IValmedorStringLocalizer<LocPistenRettungsdienst> _stringLocalizer;

    public PistenAnlagenStatusDetailContentVm(IValmedorStringLocalizer<LocPistenRettungsdienst> stringLocalizer)
    {
        _stringLocalizer = stringLocalizer;
    }

    /// <summary>
    /// Offen, InVorbereitung and Geschlossen map to localized texts. Any other enum value falls
    /// back to its plain name via ToString, so a new status shows unlocalized instead of failing.
    /// </summary>
    public string StatusBezeichnung
    {
        get
        {
            return Model.Status switch
            {
                EPistenStatus.Offen => _stringLocalizer["TextOffen"],
                EPistenStatus.InVorbereitung => _stringLocalizer["TextInVorbereitung"],
                EPistenStatus.Geschlossen => _stringLocalizer["TextGeschlossen"],
                _ => Model.Status.ToString()
            };
        }
    }
}
