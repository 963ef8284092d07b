/*
 * Base view of the risk detail editor. The generic base fixes a save/cancel command bar, a
 * RisikoDto model, plant-tree navigation and RisikoDetailVm. A static sidebar map offers one
 * action, documents, shown by DokumentList. The constructor hands that map to the base together
 * with the injected services.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Risikomanagement;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

/// <summary>
/// Risk detail: save/cancel command bar, RisikoDto content, plant-tree navigation and the documents
/// sidebar of the risk.
/// </summary>
public abstract class RisikoDetailBase : DetailContentViewWithSidebar<SaveCancelCommandBar, RisikoDto, NavigationAnlageBaum, RisikoDetailVm>
{
    /// <summary>
    /// Built once and shared by all instances; adding an entry here adds a sidebar action to the
    /// detail view.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Dokumente, typeof(DokumentList) }
        }.ToImmutableDictionary();

    /// <summary>
    /// The injected view model is passed to the base unchanged, together with the sidebar map.
    /// </summary>
    protected RisikoDetailBase(IRegionManager regionManager, INavigationService navigationService,
        IEventAggregator eventAggregator, RisikoDetailVm risikoDetailVm)
        : base(regionManager, navigationService, eventAggregator, risikoDetailVm, SideBarConfiguration)
    {
    }
}
