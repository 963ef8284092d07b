/*
 * Holds three independent spare-part settings, each a flag stored through SetProperty: automatic
 * stock handling, and whether spare parts are copied along with an Anlage node or with an Aufgabe.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Ersatzteile;

public class EinstellungenErsatzteileDto : BindableBaseDto
{
    /// <summary>
    /// All three start false, so a new instance has each option off.
    /// </summary>
    private bool _automatischeLagerbewirtschaftungVerwenden;
    private bool _kopiereErsatzteileMitAnlageKnoten;
    private bool _kopiereErsatzteileMitAufgabe;
    
    public bool AutomatischeLagerbewirtschaftungVerwenden
    {
        get => _automatischeLagerbewirtschaftungVerwenden;
        set => SetProperty(ref _automatischeLagerbewirtschaftungVerwenden, value);
    }
    
    public bool KopiereErsatzteileMitAnlageKnoten
    {
        get => _kopiereErsatzteileMitAnlageKnoten;
        set => SetProperty(ref _kopiereErsatzteileMitAnlageKnoten, value);
    }
    
    public bool KopiereErsatzteileMitAufgabe
    {
        get => _kopiereErsatzteileMitAufgabe;
        set => SetProperty(ref _kopiereErsatzteileMitAufgabe, value);
    }
}
