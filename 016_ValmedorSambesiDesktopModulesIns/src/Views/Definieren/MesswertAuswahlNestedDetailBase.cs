/*
 * Fixes the generic arguments of the sidebar-enabled content view for the measurement value
 * selection: the selection command bar, plant tree navigation and MesswertAuswahlNestedDetailVm.
 * The only sidebar entry maps the Filter action to the MesswertAuswahlFilter view.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Non-generic base so the XAML root element can name it; the sidebar shows the measurement value filter.
/// </summary>
public abstract class MesswertAuswahlNestedDetailBase : ContentWithCommandBarNavigationViewAndSidebar<
    SelectionCommandBar, NavigationAnlageBaum, MesswertAuswahlNestedDetailVm>
{
    /// <summary>
    /// Built once and shared by every instance; the base constructor receives it as the sidebar
    /// configuration.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filter, typeof(MesswertAuswahlFilter) }
        }.ToImmutableDictionary();

    protected MesswertAuswahlNestedDetailBase(IRegionManager regionManager, INavigationService navigationService,
        IEventAggregator eventAggregator, MesswertAuswahlNestedDetailVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, true)
    {
    }
}
