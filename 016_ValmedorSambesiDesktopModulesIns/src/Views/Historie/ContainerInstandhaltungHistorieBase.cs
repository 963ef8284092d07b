/*
 * Abstract base for the maintenance history container views. It passes the region manager and
 * navigation service to ContentWithoutCommandBarAndNavigationView, typed with
 * NavigationAnlageBaum, with the navigation view enabled.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie
{
    public abstract class ContainerInstandhaltungHistorieBase : ContentWithoutCommandBarAndNavigationView<NavigationAnlageBaum>
    {
        protected ContainerInstandhaltungHistorieBase(IRegionManager regionManager, INavigationService navigationService) : base(regionManager, navigationService, isNavigationViewEnabled: true)
        {
        }
    }
}
