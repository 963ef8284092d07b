using Prism.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Views;

/// <summary>
/// The Mandanten the user may work for; the first is preselected.
/// </summary>
public class MandantAuswahlDialogVm : BindableBase
{
    private Mandant? _selectedMandant;

    public MandantAuswahlDialogVm(IReadOnlyList<Mandant> mandanten)
    {
        Mandanten = mandanten;
        _selectedMandant = mandanten.FirstOrDefault();
    }

    public IReadOnlyList<Mandant> Mandanten { get; }

    public Mandant? SelectedMandant
    {
        get => _selectedMandant;
        set => SetProperty(ref _selectedMandant, value);
    }
}
