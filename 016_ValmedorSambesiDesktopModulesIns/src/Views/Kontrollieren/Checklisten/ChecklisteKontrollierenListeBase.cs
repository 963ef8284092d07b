/*
 * Abstract base for the checklist control list view. It fixes the command bar, navigation tree and
 * view model types through the generic base class and hands that base a sidebar map with one
 * entry, pairing the filter sidebar action with the checklist filter view.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten;

public abstract class ChecklisteKontrollierenListeBase : ContentWithCommandBarNavigationViewAndSidebar<ChecklisteKontrollierenListeCommandBar, NavigationAnlageBaum, ChecklisteKontrollierenListeVm>
{
    /// <summary>
    /// Built once for the type and shared by every instance. Because the dictionary is immutable,
    /// no view can change the map that another view receives.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration = new Dictionary<ESideBarNavigationAction, Type>
    {
        {ESideBarNavigationAction.Filter, typeof(ChecklisteKontrollierenListeFilter)},
    }.ToImmutableDictionary();

    /// <summary>
    /// Passes the injected services and the view model to the base unchanged. The constructor is
    /// protected, so only subclasses can call it and supply these dependencies.
    /// </summary>
    protected ChecklisteKontrollierenListeBase(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, ChecklisteKontrollierenListeVm viewModel) : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, true)
    {
    }
}
