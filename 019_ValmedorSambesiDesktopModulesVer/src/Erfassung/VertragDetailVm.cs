/*
 * Drives the add/edit detail view for a contract (VertragDto) on top of a generic add/edit base
 * that saves to BackendUrl. For a new contract it fills defaults from the contract settings and a
 * Mandant, and for an existing one it fetches the contract and its Vertragspartner concurrently.
 * Switching to the EntschaedigungList tab first saves pending edits and moves back to the previous
 * tab if validation fails. Updates are published to the Dokumente sidebar so that editing there is
 * blocked while a save runs.
 */
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Threading.Tasks;
using System.Linq;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.strings;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

public class VertragDetailVm : AddEditDetailViewModel<VertragDto>
{
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly ISambesiBackendClient _backendClient;
    private readonly IEventAggregator _eventAggregator;
    private NavigationViewItem _selectedNavigationViewItem;
    /// <summary>
    /// Holds the tab that was selected before the latest assignment. It is used to detect a real
    /// switch into a tab and to return to that tab after a failed save.
    /// </summary>
    private NavigationViewItem _lastSelectedNavigationViewItem;

    public VertragDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
        VertragDetailContentVm contentViewModel, IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer, ISambesiBackendClient backendClient, INavigationService navigationService,
        IValmedorStringLocalizer<LocVertragsmanagement> localizer, IEventAggregator eventAggregator, EntschaedigungListVm entschaedigungListVm) : base(
        commandCreatorAsync, commandCreator,
        contentViewModel,
        messageBoxController, coreLocalizer, navigationService, backendClient)
    {
        EntschaedigungListVm = entschaedigungListVm;
        // Each change to the EntschaedigungListVm items is passed on to the content view model
        // with the current item collection.
        EntschaedigungListVm.ItemsChanged += (_, _) => { contentViewModel.EntschaedigungenChanged(entschaedigungListVm.Items); };
        _commandCreatorAsync = commandCreatorAsync;
        _backendClient = backendClient;
        _eventAggregator = eventAggregator;
        AddTitle = localizer["TitelNeuerVertrag"];
        EditTitle = localizer["TitelVertragBearbeiten"];
    }

    public override string BackendUrl => "vertragsmanagement/vertrag";

    public EntschaedigungListVm EntschaedigungListVm { get; }

    public NavigationViewItem SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set
        {
            // This is captured before SetProperty, so it is overwritten even when the value does
            // not change. The tab handler is started but not awaited, so the setter returns before
            // it finishes.
            _lastSelectedNavigationViewItem = _selectedNavigationViewItem;
            if (SetProperty(ref _selectedNavigationViewItem, value))
                _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(OnTabChange, AsyncTaskStarted, AsyncTaskEnded)();
        }
    }

    private async Task OnTabChange()
    {
        if (TabChangedTo("EntschaedigungList"))
        {
            if (await SaveChangesOnTabChange())
            {
                await EntschaedigungListVm.SetVertragId(ContentViewModel.Model.Id);
            }
        }
    }

    /// <summary>
    /// This is true only for a switch into the tab. For example, a previous tag "X" and a new tag
    /// "EntschaedigungList" give true, while "EntschaedigungList" twice gives false. If there was
    /// no previous item, the left side compares null with the tag and so passes.
    /// </summary>
    private bool TabChangedTo(string tab)
    {
        return _lastSelectedNavigationViewItem?.Tag.ToString() != tab &&
               SelectedNavigationViewItem?.Tag.ToString() == tab;
    }

    /// <summary>
    /// This returns false only when a save ran and left validation errors. In that case the
    /// previous tab is restored, which runs the setter again. That tab is not EntschaedigungList,
    /// so the restore does not trigger a second save.
    /// </summary>
    private async Task<bool> SaveChangesOnTabChange()
    {
        if (!HasChanges())
            return true;
        await Save();
        if (ContentViewModel.HasErrors || ContentViewModel.ValidationErrors.Any())
        {
            SelectedNavigationViewItem = _lastSelectedNavigationViewItem;
            return false;
        }

        return true;
    }

    public override async Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        // The reminder default for a new contract comes from the contract settings.
        var einstellungen =
            await _backendClient.GetSingleAsync<EinstellungenVertragsmanagementDto>(
                "einstellungen/vertrag", CancellationToken);
        ContentViewModel.Model.ErinnerungVorVertragsablauf = einstellungen.ErinnerungVorVertragsablauf;

        // A missing or zero client id falls back to the first Mandant.
        if (navigationParameters["MandantId"] is int mandantId && mandantId != 0)
        {
            ContentViewModel.Model.MandantId = mandantId;
        }
        else if (ContentViewModel is VertragDetailContentVm { MandantenList.Count: > 0 } vertragDetailContentVm)
        {
            ContentViewModel.Model.MandantId = vertragDetailContentVm.MandantenList.First().Id;
        }
    }

    public override async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
    {
        if (ContentViewModel is not VertragDetailContentVm vertragDetailContentVm)
        {
            return;
        }

        // Both requests start before either is awaited, so they run at the same time. The partners
        // are loaded into the view before the model is replaced.
        var vertragspartnerTask =
            _backendClient.GetAsync<KontaktListDto>(
                $"vertragsmanagement/vertrag/{id}/vertragspartner", CancellationToken);
        var vertragTask =
            _backendClient.GetSingleAsync<VertragDto>($"vertragsmanagement/vertrag/{id}", CancellationToken);
        vertragDetailContentVm.Vertragspartner.InitializeViewModelSource(await vertragspartnerTask);
        vertragDetailContentVm.Model = await vertragTask;
    }

    public override async Task OnModeChangedAsync(EDetailViewMode viewMode)
    {
        if (ContentViewModel is not VertragDetailContentVm vertragDetailContentVm)
        {
            return;
        }

        // Every mode change lets the sidebar edit again and reload its documents. Only Edit mode
        // binds the compensation list to the contract Id.
        PublishSideBarEvents(allowEditing: true, reloadDokumente: true);
        if (viewMode == EDetailViewMode.Edit)
        {
            await EntschaedigungListVm.SetVertragId(vertragDetailContentVm.Model.Id);
        }
    }

    private void PublishSideBarEvents(bool allowEditing, bool reloadDokumente)
    {
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>()!.Publish(
            new UpdateDokumenteSidebarEventArgs(ContentViewModel.Model.Id, EDokumentVerwendungszweck.Vertragsmanagement,
                allowEditing, reloadDokumente));
    }

    protected override void SavingStarted()
    {
        // Sidebar editing is turned off before the base save logic begins.
        PublishSideBarEvents(allowEditing: false, reloadDokumente: false);
        base.SavingStarted();
    }

    protected override void SavingEnded()
    {
        base.SavingEnded();
        // Editing is turned back on only after the base finishes, and the documents are not
        // reloaded.
        PublishSideBarEvents(allowEditing: true, reloadDokumente: false);
    }
}
