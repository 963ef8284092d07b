/*
 * Adapts the shared checklist-and-task widget to control work. The base class receives the backend
 * client, plant tree info, command factories, navigator and event aggregator. This subclass
 * supplies a required policy, a localized title, an endpoint suffix, an icon glyph, a color brush
 * and the two navigation targets. Both navigation overrides open the same control container and
 * differ only in the tab they select. Each passes a ResetFilter parameter set to true.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Dashboard.Controls;
using Valmedor.SambesiDesktop.Modules.Dashboard.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Windows.UI;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

/// <summary>
/// Control variant of the checklist and task widget: what awaits checking, opened in the control
/// screen.
/// </summary>
internal class AnlagezustandKontrollierenWidgetVm : AnlagezustandPendenzenChecklistenVm
{
    private readonly IValmedorStringLocalizer<LocDashboard> _stringLocalizer;

    public AnlagezustandKontrollierenWidgetVm(ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        INavigator navigator,
        IValmedorStringLocalizer<LocDashboard> stringLocalizer, IEventAggregator eventAggregator) : base(sambesiBackendClient,
        anlageBaumInfoService, commandCreatorAsync, commandCreator, navigator, eventAggregator)
    {
        _stringLocalizer = stringLocalizer;
        // Added after the base constructor has run, so it joins whatever the base already put into
        // RequiredPolicies.
        RequiredPolicies.Add("CanReadInstandhaltungKontrollieren");
    }

    public override string WidgetTitle => _stringLocalizer["LabelKontrollieren"];
    /// <summary>
    /// Suffix that the base class uses for this variant's backend endpoint.
    /// </summary>
    protected override string EndpointSuffix => "kontrollieren";
    public override string WidgetIcon => "\uF058";

    /// <summary>
    /// Looks up the SambesiBlue resource on every read and wraps it in a new brush; the cast fails
    /// if the resource is not a Color.
    /// </summary>
    public override SolidColorBrush WidgetColor =>
        new((Color)Application.Current.Resources["SambesiBlue"]);

    protected override void ChecklistenAnzeigen()
    {
        // Checklist tab of the control container.
        NavigateTo(NavigationOptions.ForContainer(GlobalViews.ContainerInstandhaltungKontrollieren)
            .ToTab(TabNavigationOptions.ForType(GlobalViews.ChecklisteKontrollierenListe)
                .WithNavigationParameter("ResetFilter", true)));
    }

    protected override void PendenzenAnzeigen()
    {
        // Same container as the checklist target, but the task tab is selected.
        NavigateTo(NavigationOptions.ForContainer(GlobalViews.ContainerInstandhaltungKontrollieren)
            .ToTab(TabNavigationOptions.ForType(GlobalViews.PendenzenKontrollierenListe)
                .WithNavigationParameter("ResetFilter", true)));
    }
}
