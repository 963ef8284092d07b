/*
 * Code-behind for a XAML view: it passes the region manager, navigation service, event aggregator
 * and view model to its base constructor, then builds the markup.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public sealed partial class ContainerInstandhaltungMesswerte
{
    public ContainerInstandhaltungMesswerte(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerInstandhaltungMesswerteVm viewModel) : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        // This runs after the base constructor, so the base already holds the view model and
        // services when the XAML elements are created.
        InitializeComponent();
    }
}
