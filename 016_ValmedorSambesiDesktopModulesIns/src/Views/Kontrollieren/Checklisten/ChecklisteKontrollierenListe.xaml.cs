/*
 * Code-behind for a WinUI view whose constructor takes the injected Prism region manager,
 * navigation service, event aggregator and view model, passes them to the base class, then builds
 * the XAML content.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten;

public sealed partial class ChecklisteKontrollierenListe
{
    #region Konstruktoren

    /// <summary>
    /// Initializes a new instance of the <see cref="ChecklisteKontrollierenListe"/> class.
    /// </summary>
    public ChecklisteKontrollierenListe(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, ChecklisteKontrollierenListeVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        // Runs after the base constructor has received the services and view model, so the XAML
        // tree is built only once that setup is complete.
        InitializeComponent();
    }

    #endregion
}
