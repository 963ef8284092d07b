using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Windows.System;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <inheritdoc cref="CommandBarView" />
public sealed partial class ErsatzteillisteCommandBar
{
    /// <summary>
    /// Standardkonstuktor für <see cref="ErsatzteillisteCommandBar"/>.
    /// </summary>
    public ErsatzteillisteCommandBar()
    {
        // Must run before any x:Bind in the XAML can resolve ViewModel.
        InitializeComponent();
    }

    /// <summary>
    /// Ruft das <see cref="ContainerErsatzteillisteVm"/> ab.
    /// </summary>
    public ContainerErsatzteillisteVm ViewModel
    {
        get
        {
            // The cast throws InvalidCastException if DataContext is another type, and yields null
            // while DataContext is unset; x:Bind paths through ViewModel rely on it.
            return (ContainerErsatzteillisteVm)DataContext;
        }
    }
}
