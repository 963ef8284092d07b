using Prism.Regions;

using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Detail-Ansicht zum Bearbeiten von Messwerten und -regeln
/// </summary>
public sealed partial class MesswertRegelNestedDetail : MesswertRegelNestedDetailBase
{
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="regionManager">Wird verwendet, um (evtl) den Region Manager zu setzen</param>
    /// <param name="navigationService">Wird verwendet, um Navigation durchzuführen</param>
    /// <param name="viewModel">Dieser Typ wird mit DI in die View injiziert</param>
    public MesswertRegelNestedDetail(IRegionManager regionManager, INavigationService navigationService, MesswertRegelNestedDetailVm viewModel) : base(regionManager, navigationService, viewModel)
    {
        // Loads the XAML, whose x:Bind bindings read ViewModel, so the base constructor must have
        // set the view model before this call.
        InitializeComponent();
    }
}

#if false // Second copy of MesswertRegelNestedDetailBase; the one in MesswertRegelNestedDetailBase's own file is built.
/// <summary>
/// Non-generic base class, because XAML cannot name the generic
/// ContentWithCommandBarView&lt;SelectionCommandBar, MesswertRegelNestedDetailVm&gt; as the root
/// element.
/// </summary>
public class MesswertRegelNestedDetailBase : ContentWithCommandBarView<SelectionCommandBar, MesswertRegelNestedDetailVm>
{
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="regionManager">Wird verwendet, um (evtl) den Region Manager zu setzen</param>
    /// <param name="navigationService">Wird verwendet, um Navigation durchzuführen</param>
    /// <param name="viewModel">Das ViewModel der View</param>
    protected MesswertRegelNestedDetailBase(IRegionManager regionManager, INavigationService navigationService, MesswertRegelNestedDetailVm viewModel) : base(regionManager, viewModel)
    {
    }
}
#endif
