/*
 * Base view for a selection detail that pairs a SelectionCommandBar with
 * EinstellungenMesswertAuswahlNestedDetailVm and a sidebar whose filter tab shows
 * EinstellungenMesswertAuswahlFilter. Construction hands the region manager, view model, event
 * aggregator and sidebar map to the base class, then binds keyboard shortcuts to the view model's
 * commands.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public abstract class
    EinstellungenMesswertAuswahlNestedDetailBase : ContentWithCommandBarViewAndSidebar<SelectionCommandBar,
    EinstellungenMesswertAuswahlNestedDetailVm>
{
    /// <summary>
    /// Static and immutable, so every derived view shares this one FilterTab entry; adding a
    /// sidebar tab means adding a key here.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration = new Dictionary<ESideBarNavigationAction, Type>
    {
        [ESideBarNavigationAction.FilterTab] = typeof(EinstellungenMesswertAuswahlFilter)
    }.ToImmutableDictionary();

    protected EinstellungenMesswertAuswahlNestedDetailBase(IRegionManager regionManager,
        IEventAggregator eventAggregator,
        EinstellungenMesswertAuswahlNestedDetailVm viewModel) : base(regionManager, viewModel, eventAggregator,
        SideBarConfiguration)
    {
        // Escape runs CancelCommand and Enter runs SelectAndCloseCommand, both taken from the view
        // model passed in, once the base constructor has finished.
        KeyboardAccelerators.AddKeyboardShortcut(viewModel.CancelCommand, Windows.System.VirtualKey.Escape);
        KeyboardAccelerators.AddKeyboardShortcut(viewModel.SelectAndCloseCommand, Windows.System.VirtualKey.Enter);
    }
}
