/*
 * Abstract base for contract detail views that binds a save/cancel command bar, the contract DTO,
 * navigation type and view model into a generic detail view with a sidebar. It only adds a sidebar
 * map that ties the documents action to the document list control.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

public abstract class VertragDetailBase : DetailContentViewWithSidebar<SaveCancelCommandBar, VertragDto,
    NavigationVertragsmanagement, VertragDetailVm>
{
    /// <summary>
    /// Static and immutable, so every derived view shares one map that cannot change at runtime.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Dokumente, typeof(DokumentList) }
        }.ToImmutableDictionary();

    /// <summary>
    /// Derived classes supply the injected services and view model; all are forwarded unchanged
    /// with the sidebar map.
    /// </summary>
    protected VertragDetailBase(IRegionManager regionManager, INavigationService navigationService,
        IEventAggregator eventAggregator, VertragDetailVm vertragDetailVm)
        : base(regionManager, navigationService, eventAggregator, vertragDetailVm, SideBarConfiguration)
    {
    }
}
