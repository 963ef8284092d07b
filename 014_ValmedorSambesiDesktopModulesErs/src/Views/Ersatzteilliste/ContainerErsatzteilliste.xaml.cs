/*
 * Code-behind for a WinUI view: the constructor takes Prism region and event services, a
 * navigation service and its view model, forwards them to the base class, then builds the
 * XAML-defined content.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public sealed partial class ContainerErsatzteilliste : ContainerErsatzteillisteBase
{
    public ContainerErsatzteilliste(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerErsatzteillisteVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        // Creates the controls declared in the matching XAML file; without this call the view has
        // no visual content.
        InitializeComponent();
    }
}
