/*
 * Drives the add/edit detail view for a single risk, with the base class talking to the backend
 * and the detail form paired with a list of measures on a second tab. When the user leaves the
 * detail tab with unsaved changes, the tab selection setter starts a save. If validation fails, it
 * restores the previous selection in the backing field. Otherwise it passes the risk Id to the
 * measures list. A document sidebar follows through UpdateDokumenteSidebarEvent: it is locked
 * while a save runs, unlocked afterwards and reloaded when the mode changes.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiBackend.Dto.Risikomanagement;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

public class RisikoDetailVm : AddEditDetailViewModel<RisikoDto>
{
    /// <summary>
    /// Navigation parameter key; when its value is true, LoadForEditAsync selects the measures list
    /// before loading.
    /// </summary>
    public const string JumpToMassnahmenNavigationParameter = "JumpToMassnahmenNavigationParameter";

    private readonly CommandCreatorAsync _commandCreatorAsync;

    private readonly IEventAggregator _eventAggregator;

    /// <summary>
    /// SaveChangesOnTabChange compares the current tab with the previous one to tell whether the
    /// user is leaving the detail form.
    /// </summary>
    private NavigationViewItem? _selectedNavigationViewItem;
    private NavigationViewItem? _lastSelectedNavigationViewItem;
    private bool _isRisikoMassnahmenListSelected;

    /// <summary>
    /// LoadForEditAsync clears this briefly, so a tab selection made while it preselects the
    /// measures list does not trigger a save.
    /// </summary>
    private bool _invokeSaveChangesOnTabChange = true;

    public RisikoDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        RisikoDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        ISambesiBackendClient backendClient,
        INavigationService navigationService,
        IValmedorStringLocalizer<LocRisikomanagement> localizer,
        IEventAggregator eventAggregator,
        RisikoMassnahmenListVm risikoMassnahmenListVm) : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController,
        coreLocalizer, navigationService, backendClient)
    {
        RisikoMassnahmenListVm = risikoMassnahmenListVm;
        _commandCreatorAsync = commandCreatorAsync;
        _eventAggregator = eventAggregator;
        AddTitle = localizer["TitelNeuesRisiko"];
        EditTitle = localizer["TitelRisikoBearbeiten"];
    }

    public override string BackendUrl => "risikomanagement/risiko";

    public bool IsRisikoMassnahmenListSelected
    {
        get => _isRisikoMassnahmenListSelected;
        set => SetProperty(ref _isRisikoMassnahmenListSelected, value);
    }

    public RisikoMassnahmenListVm RisikoMassnahmenListVm { get; }

    public NavigationViewItem? SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set
        {
            // This is recorded before SetProperty, so it is overwritten even when the value is
            // unchanged and no save runs.
            _lastSelectedNavigationViewItem = _selectedNavigationViewItem;
            // The wrapped save is started, but its Task is not awaited, so the setter returns
            // while saving may still be in progress. AsyncTaskStarted and AsyncTaskEnded are
            // handed to the wrapper.
            if (SetProperty(ref _selectedNavigationViewItem, value) && _invokeSaveChangesOnTabChange)
                _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(SaveChangesOnTabChange, AsyncTaskStarted, AsyncTaskEnded)();
        }
    }

    public override async Task LoadForEditAsync(int id, NavigationParameters parameters)
    {
        // Only a boxed bool true matches this pattern; any other value leaves the tab selection
        // alone.
        if (parameters[JumpToMassnahmenNavigationParameter] is true)
        {
            _invokeSaveChangesOnTabChange = false;
            IsRisikoMassnahmenListSelected = true;
            _invokeSaveChangesOnTabChange = true;
        }

        await base.LoadForEditAsync(id, parameters);
    }

    public override Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        if (ContentViewModel is RisikoDetailContentVm riskAssessmentVm)
        {
            // The unboxing cast needs the caller to pass AnlageKnotenId as an int. The base
            // implementation is not called here.
            var anlageKnotenId = (int)navigationParameters["AnlageKnotenId"];
            riskAssessmentVm.Model.AnlageKnotenId = anlageKnotenId;
        }

        return Task.CompletedTask;
    }

    public override async Task OnModeChangedAsync(EDetailViewMode viewMode)
    {
        if (ContentViewModel is not RisikoDetailContentVm contentVm)
        {
            return;
        }

        // This runs for every mode, before the edit check, so the sidebar reloads documents for
        // the current model Id in both add and edit.
        PublishUpdateDokumenteSidebarEvent(allowEditing: true, reloadDokumente: true);

        if (viewMode != EDetailViewMode.Edit)
        {
            return;
        }

        // Only edit mode hands the risk Id to the measures list here; in other modes the list gets
        // an Id after a tab-change save.
        await RisikoMassnahmenListVm.SetRisikoId(contentVm.Model.Id);
    }

    private void PublishUpdateDokumenteSidebarEvent(bool allowEditing, bool reloadDokumente)
    {
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new UpdateDokumenteSidebarEventArgs(
                ContentViewModel.Model.Id, EDokumentVerwendungszweck.Risikomanagement, allowEditing, reloadDokumente));
    }

    private async Task SaveChangesOnTabChange()
    {
        // Acts only when the previous tab was the detail form and the new one is not. For example,
        // detail to measures may save, while measures to detail returns at once.
        if (_lastSelectedNavigationViewItem?.Tag.ToString() != nameof(RisikoDetailContent) ||
            SelectedNavigationViewItem?.Tag.ToString() == nameof(RisikoDetailContent))
        {
            return;
        }

        if (HasChanges())
        {
            await Save();

            // Writing the backing field instead of the property puts the previous tab back without
            // raising PropertyChanged or re-entering this method through the setter.
            if (ContentViewModel.HasErrors || ContentViewModel.ValidationErrors.Any())
            {
                _selectedNavigationViewItem = _lastSelectedNavigationViewItem;

                return;
            }

            // Passes the model Id as it stands after Save, so the measures list follows the stored
            // risk.
            await RisikoMassnahmenListVm.SetRisikoId(ContentViewModel.Model.Id);
        }
    }

    protected override void SavingStarted()
    {
        // Sidebar editing is locked before the base save handling starts. It is unlocked without
        // reloading only after SavingEnded has run the base handling.
        PublishUpdateDokumenteSidebarEvent(allowEditing: false, reloadDokumente: false);

        base.SavingStarted();
    }

    protected override void SavingEnded()
    {
        base.SavingEnded();

        PublishUpdateDokumenteSidebarEvent(allowEditing: true, reloadDokumente: false);
    }
}
