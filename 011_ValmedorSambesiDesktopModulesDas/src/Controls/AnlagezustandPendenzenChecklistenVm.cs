/*
 * Abstract view model for a dashboard tile that shows counts of open Pendenzen and Checklisten for
 * the currently selected Anlage. On reload it requests a DTO from a backend path built from the
 * selected Anlage id and the subclass's EndpointSuffix, then copies both counts into bindable
 * properties. The two commands first publish the selected id through the event aggregator and then
 * call the subclass's display hook. Subclasses supply the title, color, icon, suffix and both
 * hooks.
 */
namespace Valmedor.SambesiDesktop.Modules.Dashboard.Controls;

using System.Threading.Tasks;
using Microsoft.UI.Xaml.Media;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

internal abstract class AnlagezustandPendenzenChecklistenVm : WidgetItemVm
{
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IEventAggregator _eventAggregator;
    private int _anzahlPendenzen;
    private int _anzahlChecklisten;

    protected AnlagezustandPendenzenChecklistenVm(ISambesiBackendClient sambesiBackendClient, IAnlageBaumInfoService anlageBaumInfoService, CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, INavigator navigator, IEventAggregator eventAggregator)
        : base(sambesiBackendClient, navigator, commandCreatorAsync)
    {
        this._anlageBaumInfoService = anlageBaumInfoService;
        this._eventAggregator = eventAggregator;
        // Both commands are built once here and bound for the object's lifetime. Their targets
        // publish the selection before calling the abstract hooks.
        this.OpenPendenzenCommand = commandCreator.CreateCommand(this.OpenPendenzen);
        this.OpenChecklistenCommand = commandCreator.CreateCommand(this.OpenChecklisten);
    }

    public DelegateCommand OpenPendenzenCommand { get; }

    public DelegateCommand OpenChecklistenCommand { get; }

    public abstract string WidgetTitle { get; }
    protected abstract string EndpointSuffix { get; }

    public int AnzahlPendenzen
    {
        get => this._anzahlPendenzen;
        private set => this.SetProperty(ref this._anzahlPendenzen, value);
    }

    public int AnzahlChecklisten
    {
        get => this._anzahlChecklisten;
        private set => this.SetProperty(ref this._anzahlChecklisten, value);
    }

    protected abstract void ChecklistenAnzeigen();

    protected abstract void PendenzenAnzeigen();

    protected override async Task ReloadInternalAsync()
    {
        // The id is read at each reload. If the selection changes afterwards, the counts keep
        // showing the old Anlage until the next reload.
        var anlageId = this._anlageBaumInfoService.SelectedAnlageId;

        // Example path: with Anlage id 42 and suffix "x", the request goes to
        // "dashboard/anlagezustand/42/x". The token is the one stored by the most recent Reload
        // call.
        var response = await this.SambesiBackendClient.GetSingleAsync<AnlagezustandPendenzenChecklistenDto>(
            $"dashboard/anlagezustand/{anlageId}/{this.EndpointSuffix}",
            this.CancellationTokenParent);

        // The counts are written only here and only after the awaited call returns. If the request
        // throws or is canceled, the previous counts stay visible.
        this.AnzahlPendenzen = response.AnzahlPendenzen;
        this.AnzahlChecklisten = response.AnzahlChecklisten;
    }
    public abstract SolidColorBrush WidgetColor { get; }

    public abstract string WidgetIcon { get; }
    private void OpenPendenzen()
    {
        // The selected id is published before the hook runs, so subscribers see the selection
        // change before the subclass shows its view.
        this._eventAggregator.GetEvent<ChangeAnlageKnotenSelectionSilentEvent>().Publish(this._anlageBaumInfoService.SelectedAnlageId);
        this.PendenzenAnzeigen();
    }

    private void OpenChecklisten()
    {
        this._eventAggregator.GetEvent<ChangeAnlageKnotenSelectionSilentEvent>().Publish(this._anlageBaumInfoService.SelectedAnlageId);
        this.ChecklistenAnzeigen();
    }
}
