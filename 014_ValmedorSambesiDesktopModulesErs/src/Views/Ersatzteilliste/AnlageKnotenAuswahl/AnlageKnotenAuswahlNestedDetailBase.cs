/*
 * Abstract base for a nested detail view that pairs a selection command bar and an AnlageBaum
 * navigation view with a sidebar, all bound to AnlageKnotenAuswahlNestedDetailVm. Its two static
 * configurations go to the base constructor. The sidebar maps the Filter action to the
 * AnlageKnotenAuswahlFilter view, and the navigation pane starts closed and hidden. Subclasses
 * supply the services and the view model through the protected constructor.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl;

public abstract class AnlageknotenAuswahlNestedDetailBase : ContentWithCommandBarNavigationViewAndSidebar<
                                                                             SelectionCommandBar,
                                                                             NavigationAnlageBaum,
                                                                             AnlageKnotenAuswahlNestedDetailVm>
{
    /// <summary>
    /// One immutable map shared by all instances, with Filter as its only entry, so no other
    /// sidebar action has a view registered here.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type>
        SideBarConfiguration = new
                         Dictionary<ESideBarNavigationAction, Type>
                         {
                             {
                                 ESideBarNavigationAction.Filter,
                                 typeof(AnlageKnotenAuswahlFilter)
                             }
                         }
                        .ToImmutableDictionary();

    private static readonly NavigationViewConfiguration NavigationViewConfiguration = new(IsPaneOpen: false,
                                                                                          IsPaneVisible: false);

    protected AnlageknotenAuswahlNestedDetailBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        AnlageKnotenAuswahlNestedDetailVm viewModel) :
            base(regionManager, navigationService,
                 eventAggregator,
                 viewModel,
                 SideBarConfiguration,
                 NavigationViewConfiguration)
    {
        // Escape runs the view model's CancelCommand, and the shortcut is added only after the
        // base constructor has finished building the view.
        KeyboardAccelerators.AddKeyboardShortcut(viewModel.CancelCommand, Windows.System.VirtualKey.Escape);
    }
}
