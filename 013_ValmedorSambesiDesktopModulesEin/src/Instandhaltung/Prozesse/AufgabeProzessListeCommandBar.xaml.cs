/*
 * Code-behind for a command bar that exposes its DataContext typed as AufgabeProzessListeVm.
 */
using Microsoft.UI.Xaml;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

public sealed partial class AufgabeProzessListeCommandBar : CommandBarView
{
    public AufgabeProzessListeCommandBar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A null DataContext yields null, while any other type throws InvalidCastException.
    /// </summary>
    public AufgabeProzessListeVm ViewModel => (AufgabeProzessListeVm)DataContext;
}
