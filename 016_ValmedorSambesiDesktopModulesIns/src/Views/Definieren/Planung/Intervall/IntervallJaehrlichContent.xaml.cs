using System.ComponentModel;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public sealed partial class IntervallJaehrlichContent
{
    public IntervallJaehrlichContent()
    {
        InitializeComponent();
    }

    public IntervallJaehrlichContentVm ViewModel => (IntervallJaehrlichContentVm)DataContext;
}

/// <summary>
/// Yearly interval: only the date of the last execution is entered, the task then recurs a year later.
/// </summary>
public sealed class IntervallJaehrlichContentVm : IntervallContentVm
{
    public override void Initialize(IList<IntervallSubTypAuswahlDto> intervallSubTypen, DateTime today)
    {
    }

    protected override void IntervallDtoSet()
    {
    }

    protected override void ModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
    }
}
