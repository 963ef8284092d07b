/*
 * Code-behind for the Planung list view: it hands its injected services and view model to the base
 * constructor, then loads the markup.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;

/// <summary>
/// Code-behind PlanungenListeView
/// </summary>
public sealed partial class PlanungListe
{
    public PlanungListe(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator,
        PlanungListeVm viewModel) : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        // Runs only after the base constructor has already received the view model.
        InitializeComponent();
    }
}
