/*
 * Code-behind of the measurement value detail command bar; it casts DataContext to
 * MesswertDetailVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public sealed partial class MesswertDetailCommandBar : CommandBarView
{
    public MesswertDetailCommandBar()
    {
        InitializeComponent();
    }

    public MesswertDetailVm ViewModel => (MesswertDetailVm)DataContext;
}
