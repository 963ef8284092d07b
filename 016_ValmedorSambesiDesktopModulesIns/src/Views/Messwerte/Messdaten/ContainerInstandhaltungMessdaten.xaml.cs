/*
 * Builds a view whose behavior comes from its base class; the constructor hands the base its
 * region manager, navigation service, event aggregator and view model, then loads the XAML markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

public sealed partial class ContainerInstandhaltungMessdaten : ContainerInstandhaltungMessdatenBase
{
    #region Constructor

    /// <summary>
    /// The class keeps no state of its own, so every dependency goes straight to the base.
    /// </summary>
    public ContainerInstandhaltungMessdaten(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerInstandhaltungMessdatenVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        // This runs after the base constructor, so base setup is finished before the XAML elements
        // are created.
        this.InitializeComponent();
    }

    #endregion
}
