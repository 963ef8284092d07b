/*
 * Code-behind for the filter sidebar view, which loads its XAML and exposes its DataContext as the
 * typed filter view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <inheritdoc cref="ContentSidebarView"/>
public sealed partial class ErsatzteillisteFilter
{
    /// <summary>
    /// Standardkonstuktor für <see cref="ErsatzteillisteFilter"/>.
    /// </summary>
    public ErsatzteillisteFilter()
    {
        // Loads the XAML markup and creates its named elements, so nothing should touch them
        // before this call.
        InitializeComponent();
    }

    /// <summary>
    /// Ruft das <see cref="ErsatzteillisteFilterVm"/> ab.
    /// </summary>
    public ErsatzteillisteFilterVm ViewModel
    {
        get
        {
            // The cast throws InvalidCastException if DataContext holds another type, and a null
            // DataContext simply yields null.
            return (ErsatzteillisteFilterVm)DataContext;
        }
    }
}
