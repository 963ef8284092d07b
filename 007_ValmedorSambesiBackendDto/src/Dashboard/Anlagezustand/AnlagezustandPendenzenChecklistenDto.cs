/*
 * Holds two counters on BindableBaseDto. Both setters go through SetPropertyAndValidate, although
 * neither property carries a validation attribute here.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;

public class AnlagezustandPendenzenChecklistenDto : BindableBaseDto
{
    private int _anzahlPendenzen;
    private int _anzahlChecklisten;

    public int AnzahlPendenzen
    {
        get => _anzahlPendenzen;
        set => SetPropertyAndValidate(ref _anzahlPendenzen, value);
    }

    public int AnzahlChecklisten
    {
        get => _anzahlChecklisten;
        set => SetPropertyAndValidate(ref _anzahlChecklisten, value);
    }
}
