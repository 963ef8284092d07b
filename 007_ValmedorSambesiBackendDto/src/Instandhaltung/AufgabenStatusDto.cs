/*
 * Carries one task status for binding: an id, a display name, an icon string and two flags. Every
 * setter stores its value through SetProperty inherited from BindableBaseDto, so any reaction to a
 * change is defined there rather than here.
 */
namespace Valmedor.SambesiBackend.Dto.Instandhaltung;

public class AufgabenStatusDto : BindableBaseDto
{
    private int _id;
    private string _bezeichnung = string.Empty;
    private string _icon = string.Empty;
    private bool _istDurchfuehrung;
    private bool _visible;

    public int Id
    {
        get => _id;
        set => SetProperty(ref _id, value);
    }

    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }

    public string Icon
    {
        get => _icon;
        set => SetProperty(ref _icon, value);
    }

    public bool IstDurchfuehrung
    {
        get => _istDurchfuehrung;
        set => SetProperty(ref _istDurchfuehrung, value);
    }

    public bool Visible
    {
        get => _visible;
        set => SetProperty(ref _visible, value);
    }
}
