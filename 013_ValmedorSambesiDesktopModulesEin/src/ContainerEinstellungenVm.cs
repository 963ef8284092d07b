/*
 * Supplies the navigation menu for the settings shell. CreateEinstellungMenuItems yields a fixed
 * list of entries. Each entry has a localization key, a target container type, a FontAwesome icon
 * and, for most entries, a policy. CreateNavigationMenuItems drops the entries whose policy the
 * user lacks. It turns the rest, in the listed order, into NavigationViewItems with localized text
 * and the target type as Tag. The base class receives EinstellungenRegion, the region name that
 * the shell view assigns to its content control.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ersatzteile;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Grunddaten;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Mobile;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Papierkorb;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views;

/// <summary>
/// Builds the settings menu from the settings containers; an entry with a policy is shown only
/// when the logged-on user has that policy.
/// </summary>
public class ContainerEinstellungenVm : ContainerWithNavigationViewModel
{
    /// <summary>
    /// Shared with the shell view, which names its content region with it, and passed to the base
    /// so both use the same region; AnlagenListeVm writes the same text as a literal, so a rename
    /// must change both.
    /// </summary>
    public const string EinstellungenRegion = "EinstellungenRegion";

    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IIconProvider _iconProvider;

    /// <summary>
    /// Only stores services; the menu itself is built in CreateNavigationMenuItems, not here.
    /// </summary>
    public ContainerEinstellungenVm(
        CommandCreator commandCreator,
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
        INavigator navigator,
        IRegionManager regionManager,
        IUiStateManager uiStateManager,
        IBenutzerInfoService benutzerInfoService,
        IIconProvider iconProvider)
        : base(commandCreator, navigator, regionManager, EinstellungenRegion, uiStateManager)
    {
        _stringLocalizer = stringLocalizer;
        _benutzerInfoService = benutzerInfoService;
        _iconProvider = iconProvider;
    }

    /// <inheritdoc/>
    protected override IEnumerable<NavigationViewItem> CreateNavigationMenuItems() =>
        CreateEinstellungMenuItems()
            .Where(item => string.IsNullOrEmpty(item.ModulePolicy) || _benutzerInfoService.IsPolicyAllowed(item.ModulePolicy))
            .Select(item => new NavigationViewItem
            {
                Content = _stringLocalizer[item.BezeichnungKey],
                Tag = item.Container,
                Icon = item.Icon
            })
            .ToList();

    /// <summary>
    /// The menu keeps this yield order, so Kontakttypen stays last although the other entries are
    /// alphabetical.
    /// </summary>
    private IEnumerable<EinstellungMenuItem> CreateEinstellungMenuItems()
    {
        // Example: a user whose only policy is CanReadEinstellungenBenutzerverwaltung sees this
        // entry plus the entries that carry no policy.
        yield return new EinstellungMenuItem("Benutzerverwaltung", typeof(ContainerBenutzerverwaltung), Icon("\uF0C0"), "CanReadEinstellungenBenutzerverwaltung");
        yield return new EinstellungMenuItem("Bereiche", typeof(ContainerBereichEinstellungen), Icon("\uF279"), "CanWriteEinstellungenBereiche");
        yield return new EinstellungMenuItem("Betriebstagebuch", typeof(ContainerBetriebsbuchEinstellungen), Icon("\uF02D"), "CanWriteEinstellungenBetriebsbuch");
        yield return new EinstellungMenuItem("Ereignisse", typeof(ContainerEreignisseEinstellungen), Icon("\uF071"), "CanWriteEinstellungenEreignisse");
        // Gated by a read policy of the spare-parts list rather than by a settings policy.
        yield return new EinstellungMenuItem("Ersatzteile", typeof(ContainerErsatzteileEinstellungen), Icon("\uF7D9"), "CanReadErsatzteileErsatzteilliste");
        // No policy is passed for Grunddaten, Mobile and Kontakttypen; with a null or empty
        // ModulePolicy the filter shows them to every user.
        yield return new EinstellungMenuItem("Grunddaten", typeof(ContainerGrunddatenEinstellungen), Icon("\uF1C0"));
        yield return new EinstellungMenuItem("Instandhaltung", typeof(ContainerInstandhaltungEinstellungen), Icon("\uF0AD"), "CanWriteEinstellungenInstandhaltung");
        yield return new EinstellungMenuItem("Mobile", typeof(ContainerMobileEinstellungen), Icon("\uF3CD"));
        // Gated by the plant administration write policy rather than by a settings policy.
        yield return new EinstellungMenuItem("Papierkorb", typeof(ContainerPapierkorb), Icon("\uF1F8"), "CanWriteVerwaltungAnlagenverwaltung");
        yield return new EinstellungMenuItem("Vertragsmanagement", typeof(ContainerVertragsmanagementEinstellungen), Icon("\uF56C"), "CanReadVertragsmanagement");
        yield return new EinstellungMenuItem("Kontakttypen", typeof(KontakttypenListe), Icon("\uF2BB"));
    }

    /// <summary>
    /// Runs for every entry as it is yielded, including entries that the policy filter drops
    /// afterwards.
    /// </summary>
    private IconElement Icon(string glyph) => _iconProvider.GetIconFromPath(glyph, IconFont.FontAwesome);
}
