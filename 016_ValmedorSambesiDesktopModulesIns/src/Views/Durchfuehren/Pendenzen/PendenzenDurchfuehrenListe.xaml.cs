/*
 * Code-behind for a list view: the constructor takes the region manager, navigation service, event
 * aggregator and its view model from its caller, hands all four to PendenzenDurchfuehrenListeBase,
 * and then loads the XAML markup.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using System.Diagnostics.CodeAnalysis;
using WinUI = Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Extensions;
using Windows.ApplicationModel.Background;
using Microsoft.UI.Windowing;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;

#nullable disable
public sealed partial class PendenzenDurchfuehrenListe : PendenzenDurchfuehrenListeBase
{
    public PendenzenDurchfuehrenListe(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        PendenzenDurchfuehrenListeVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        // The base constructor has already run when this line executes, so the four dependencies
        // reach the base class before the markup is loaded.
        InitializeComponent();
    }
}
