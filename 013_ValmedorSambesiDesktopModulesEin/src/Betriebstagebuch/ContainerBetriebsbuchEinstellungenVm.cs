using System.Collections.Generic;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch;

/// <summary>
///  ViewModel für Einstellungen der Betriebstagebuch-Kategorien
/// </summary>
public class ContainerBetriebsbuchEinstellungenVm : ContainerWithNavigationViewModel
{
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;

    /// <summary>
    /// Initialisiert neue Instanz der <see cref="ContainerBetriebsbuchEinstellungenVm"/>-Klasse
    /// </summary>
    /// <param name="commandCreator">Service für die Erstellung von Befehlen</param>
    /// <param name="stringLocalizer">Service für die Lokalisierung von Zeichenketten.</param>
    /// <param name="navigator">Navigator für die Navigation.</param>
    /// <param name="regionManager">Manager für die Regionsverwaltung.</param>
    /// <param name="uiStateManager">Service für Ausgabe des Zustandes der Ui.</param>
    public ContainerBetriebsbuchEinstellungenVm(
        CommandCreator commandCreator,
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
        INavigator navigator, 
        IRegionManager regionManager,
        IUiStateManager uiStateManager) :
        base(commandCreator, navigator, regionManager, "ContentEinstellungenBetriebstagebuchRegion",
            uiStateManager)
    {
        // The localizer is stored here because CreateNavigationMenuItems reads it and would see
        // null if the base constructor called it before this assignment.
        _stringLocalizer = stringLocalizer;
    }

    /// <inheritdoc/>
    protected override IEnumerable<NavigationViewItem> CreateNavigationMenuItems()
    {
        // Each Tag holds the view type to navigate to; a menu item's Tag must name a view
        // registered for the region, or selecting it shows nothing.
        yield return new NavigationViewItem { Content = _stringLocalizer["TabHeaderAnlagen"], Tag = typeof(AnlagenListe) };
        // The yield order sets the menu order: plants, materials, then clients.
        yield return new NavigationViewItem { Content = _stringLocalizer["TabHeaderMaterial"], Tag = typeof(MaterialListe) };
        yield return new NavigationViewItem { Content = _stringLocalizer["TabHeaderAuftraggeber"], Tag = typeof(AuftraggeberListe) };
    }
}
