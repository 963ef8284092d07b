/*
 * Code-behind for a contract detail view whose constructor passes the region manager, navigation
 * service, event aggregator and view model to VertragDetailBase and then builds the XAML-defined
 * UI.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using System.Diagnostics.CodeAnalysis;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;


namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

/// <summary>
/// Detail View für einen Vertrag. Bindet VertragDetailVm als ViewModel.
/// </summary>
[SuppressMessage("ReSharper", "UnusedMember.Local")]
public sealed partial class VertragDetail : VertragDetailBase
{
    /// <summary>
    /// All four dependencies go unchanged to the base constructor.
    /// </summary>
    public VertragDetail(IRegionManager regionManager, INavigationService navigationService,
        IEventAggregator eventAggregator, VertragDetailVm vertragDetailVm)
        : base(regionManager, navigationService, eventAggregator, vertragDetailVm)
    {
        // This runs after the base constructor has finished, so the XAML elements are created only
        // once the base setup is done.
        InitializeComponent();
    }
}
