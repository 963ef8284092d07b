/*
 * Code-behind for a WinUI view that builds its XAML-defined controls and exposes its DataContext
 * as a typed view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;
using Prism.Ioc;
using Prism.Navigation.Regions;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

public sealed partial class EntschaedigungList
{
    public EntschaedigungList()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Direct cast: null while DataContext is unset, InvalidCastException if it holds another type.
    /// </summary>
    public EntschaedigungListVm ViewModel => (EntschaedigungListVm) DataContext;
}
