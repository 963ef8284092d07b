/*
 * A XAML view class whose constructor passes the region manager, navigation service, event
 * aggregator and view model to its base class, then loads its markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten;

public sealed partial class ChecklisteDurchfuehrenListe : ChecklisteDurchfuehrenListeBase
{
    /// <summary>
    /// The base constructor runs before InitializeComponent, so the dependencies are handed to the
    /// base before any XAML elements are created.
    /// </summary>
    public ChecklisteDurchfuehrenListe(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ChecklisteDurchfuehrenListeVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel) =>
        InitializeComponent();
}
