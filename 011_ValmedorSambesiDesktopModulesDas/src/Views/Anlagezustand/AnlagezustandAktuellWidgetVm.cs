/*
 * Widget for checklists and tasks that are due now. It sets the title, icon, colour and endpoint
 * suffix "aktuell" for the shared checklist and task widget base. It requires the policy
 * "CanReadInstandhaltungDurchfuehren". Its two open actions navigate into the execution container
 * of the Instandhaltung module, whose view types GlobalViews resolves by name.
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
/// Current variant of the checklist and task widget: what is due now, opened in the execution
/// screen.
/// </summary>
internal class AnlagezustandAktuellWidgetVm : AnlagezustandPendenzenChecklistenVm
{
    private readonly IValmedorStringLocalizer<LocDashboard> _stringLocalizer;

    public AnlagezustandAktuellWidgetVm(ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        INavigator navigator,
        IValmedorStringLocalizer<LocDashboard> stringLocalizer, IEventAggregator eventAggregator) : base(sambesiBackendClient,
        anlageBaumInfoService, commandCreatorAsync, commandCreator, navigator, eventAggregator)
    {
        _stringLocalizer = stringLocalizer;
        // This is added to the base's required policies, next to whatever the base already lists.
        RequiredPolicies.Add("CanReadInstandhaltungDurchfuehren");
    }

    /// <summary>
    /// Text of the resource key "LabelAktuell", read from the dashboard localizer on every access.
    /// </summary>
    public override string WidgetTitle => _stringLocalizer["LabelAktuell"];
    protected override string EndpointSuffix => "aktuell";
    public override string WidgetIcon => "\uF058";

    /// <summary>
    /// Each access builds a new brush from the application resource
    /// "SambesiAufgabenDurchgefuehrtStatusOk".
    /// </summary>
    public override SolidColorBrush WidgetColor =>
        new((Color)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusOk"]);

    protected override void ChecklistenAnzeigen()
    {
        // The execution container opens as a module container in the main region, with the
        // checklist list tab selected and "ResetFilter" set to true. GlobalViews throws if the
        // view type cannot be resolved.
        NavigateTo(NavigationOptions.ForContainer(GlobalViews.ContainerInstandhaltungDurchfuehren)
            .ToTab(TabNavigationOptions.ForType(GlobalViews.ChecklisteDurchfuehrenListe)
                .WithNavigationParameter("ResetFilter", true)));
    }

    protected override void PendenzenAnzeigen()
    {
        // Same target container as the checklists, but with the task list tab selected and its
        // filter reset.
        NavigateTo(NavigationOptions.ForContainer(GlobalViews.ContainerInstandhaltungDurchfuehren)
            .ToTab(TabNavigationOptions.ForType(GlobalViews.PendenzenDurchfuehrenListe)
                .WithNavigationParameter("ResetFilter", true)));
    }
}
