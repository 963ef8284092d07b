/*
 * Holds the maintenance setting that turns Dienste on or off; the flag starts false and is stored
 * through SetProperty.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Instandhaltung;

public class EinstellungenInstandhaltungDto : BindableBaseDto
{
    private bool _isDiensteEnabled;
    
    public bool IsDiensteEnabled
    {
        get => _isDiensteEnabled;
        set => SetProperty(ref _isDiensteEnabled, value);
    }
}
