/*
 * Editable Personal entry whose setters all go through SetProperty, so any real change sets
 * HasChanges and raises PropertyChanged. No property runs validation. Id comes from
 * AddEditBaseDto, and both TimeOnly values stay at midnight until assigned.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class BetriebsbuchPersonalDto : AddEditBaseDto
{
    private string? _person = null!;
    private string _funktion = null!;
    private bool _hatTagesverantwortung;
    private TimeOnly _dienstbeginn;
    private TimeOnly _dienstende;
    private string _bemerkung = null!;

    public string? Person
    {
        get => _person;
        set => SetProperty(ref _person, value);
    }

    public string Funktion
    {
        get => _funktion;
        set => SetProperty(ref _funktion, value);
    }

    public bool HatTagesverantwortung
    {
        get => _hatTagesverantwortung;
        set => SetProperty(ref _hatTagesverantwortung, value);
    }

    public TimeOnly Dienstbeginn
    {
        get => _dienstbeginn;
        set => SetProperty(ref _dienstbeginn, value);
    }

    public TimeOnly Dienstende
    {
        get => _dienstende;
        set => SetProperty(ref _dienstende, value);
    }

    public string Bemerkung
    {
        get => _bemerkung;
        set => SetProperty(ref _bemerkung, value);
    }
}
