/*
 * Configures the AnlagezustandPendenzenChecklistenVm base for the overdue case by supplying the
 * localized title, the endpoint suffix, an icon glyph and a status color, and it adds its required
 * policy. The two overrides open the same container but select different tabs, the checklist list
 * or the Pendenzen list, each with ResetFilter set.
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

internal class AnlagezustandUeberfaelligWidgetVm : AnlagezustandPendenzenChecklistenVm
{
    private readonly IValmedorStringLocalizer<LocDashboard> _stringLocalizer;

    public AnlagezustandUeberfaelligWidgetVm(ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        INavigator navigator,
        IValmedorStringLocalizer<LocDashboard> stringLocalizer, IEventAggregator eventAggregator) : base(sambesiBackendClient,
        anlageBaumInfoService, commandCreatorAsync, commandCreator, navigator, eventAggregator)
    {
        _stringLocalizer = stringLocalizer;
        RequiredPolicies.Add("CanReadInstandhaltungDurchfuehren");
    }

    /// <summary>
    /// Looked up through the localizer on every read.
    /// </summary>
    public override string WidgetTitle => _stringLocalizer["LabelUeberfaellig"];
    protected override string EndpointSuffix => "ueberfaellig";
    public override string WidgetIcon => "\uF058";

    /// <summary>
    /// Builds a new brush on every read from the color stored in the application resources under
    /// this key; the resource must be a Color for the cast to succeed.
    /// </summary>
    public override SolidColorBrush WidgetColor =>
        new((Color)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusNichtOk"]);

    protected override void ChecklistenAnzeigen()
    {
        var navigationOptions = NavigationOptions.ForContainer(GlobalViews.ContainerInstandhaltungDurchfuehren)
            .ToTab(TabNavigationOptions.ForType(GlobalViews.ChecklisteDurchfuehrenListe)
                .WithNavigationParameter("ResetFilter", true));

        NavigateTo(navigationOptions);
    }

    /// <summary>
    /// Same container as ChecklistenAnzeigen; only the tab type differs.
    /// </summary>
    protected override void PendenzenAnzeigen()
    {
        var navigationOptions = NavigationOptions.ForContainer(GlobalViews.ContainerInstandhaltungDurchfuehren)
            .ToTab(TabNavigationOptions.ForType(GlobalViews.PendenzenDurchfuehrenListe)
                .WithNavigationParameter("ResetFilter", true));

        NavigateTo(navigationOptions);
    }
}
