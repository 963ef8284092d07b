/*
 * Defines the detail view for editing an AufgabeDto, with a save/cancel command bar, plant-tree
 * navigation and a sidebar, by handing its dependencies and a fixed sidebar map to the generic
 * base view.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public class AufgabeDetailBase : DetailContentViewWithSidebar<SaveCancelCommandBar, AufgabeDto, NavigationAnlageBaum, AufgabeDetailVm>
{
    /// <summary>
    /// Built once and shared by every instance; only the Dokumente action is mapped, to the
    /// DokumentList view type.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, System.Type> SideBarConfiguration = new Dictionary<ESideBarNavigationAction, System.Type>
    {
        { ESideBarNavigationAction.Dokumente, typeof(DokumentList) }
    }.ToImmutableDictionary();
    
    /// <summary>
    /// Adds no logic of its own.
    /// </summary>
    public AufgabeDetailBase(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, AufgabeDetailVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration)
    {
    }
}
