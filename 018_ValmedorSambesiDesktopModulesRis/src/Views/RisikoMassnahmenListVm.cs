/*
 * Lists the measures attached to one risk and lets the user add, edit or delete them, subject to a
 * single write policy. SetRisikoId stores the risk id and refreshes the grid. LoadAsync supplies
 * the rows and sets the tab header to show how many there are. Add and edit open a nested detail
 * view, and its callback reloads the grid and publishes a sidebar update. Delete asks for
 * confirmation, calls the backend, and reloads the grid afterwards.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Risikomanagement;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

public class RisikoMassnahmenListVm
    : ListViewModel<MassnahmeFromRisikoDto>
{
    private readonly IValmedorStringLocalizer<strings.LocRisikomanagement> _stringLocalizer;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly IMessageBoxController _messageBoxController;
    private readonly ILogger<RisikoMassnahmenListVm> _logger;
    /// <summary>
    /// Starts as the plain localized label; SetTabHeaderText adds the count once rows are loaded.
    /// </summary>
    private string _massnahmenTabHeaderText;
    /// <summary>
    /// Zero means no risk is set: LoadAsync then returns an empty list without calling the backend,
    /// and adding is disabled.
    /// </summary>
    private int _risikoId;

    private readonly IEventAggregator _eventAggregator;
    public RisikoMassnahmenListVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<strings.LocRisikomanagement> stringLocalizer,
        ISambesiBackendClient sambesiBackendClient,
        IBenutzerInfoService benutzerInfoService,
        IDetailAnsichtService detailAnsichtService,
        IMessageBoxController messageBoxController,
        ILogger<RisikoMassnahmenListVm> logger,
        IEventAggregator eventAggregator) : base(commandCreator, commandCreatorAsync)
    {
        _stringLocalizer = stringLocalizer;
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
        _detailAnsichtService = detailAnsichtService;
        _messageBoxController = messageBoxController;
        _logger = logger;
        _eventAggregator = eventAggregator;
        _massnahmenTabHeaderText = _stringLocalizer["Massnahmen"];

        // ObservesProperty makes each command re-query its CanExecute when the observed property
        // changes; without it, the add button would stay disabled after SetRisikoId.
        AddMassnahmeCommand = commandCreator.CreateCommand(AddMassnahme, CanAddMassnahme)
            .ObservesProperty(() => RisikoId);
        EditMassnahmeCommand = commandCreator.CreateCommand(EditMassnahme, CanEditMassnahme)
            .ObservesProperty(() => SelectedItem);
        DeleteMassnahmeCommand = commandCreatorAsync.CreateAsyncCommand(DeleteMassnahmeAsync, CanDeleteMassnahme)
            .ObservesProperty(() => SelectedItem);
    }

    public DelegateCommand AddMassnahmeCommand { get; }

    public DelegateCommand EditMassnahmeCommand { get; }
    public DelegateCommand DeleteMassnahmeCommand { get; }

    public int RisikoId
    {
        get => _risikoId;
        private set => SetProperty(ref _risikoId, value);
    }

    public string MassnahmenTabHeaderText
    {
        get => _massnahmenTabHeaderText;
        set =>  SetProperty(ref _massnahmenTabHeaderText, value);
    }

    private void AddMassnahme()
    {
        // The risk id goes in as a navigation parameter so that a new detail opened here is tied
        // to the current risk.
        _detailAnsichtService.OpenAddNestedDetail("MainRegion", GlobalDetailViews.AufgabeDetail, new NavigationParameters
            {
                {"RisikoId", RisikoId}
            }, 
            CallBackFromAufgabe);
    }


    private bool CanAddMassnahme() =>
        RisikoId > 0 && _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDefinieren");

    private void EditMassnahme()
    {
        // Opens the detail by the row's Id, whereas delete addresses the backend by the row's
        // JobId.
        _detailAnsichtService.OpenEditNestedDetail("MainRegion", SelectedItem.Id, GlobalDetailViews.AufgabeDetail, CallBackFromAufgabe);
    }

    /// <summary>
    /// Passed as the callback to both the add and edit detail views. It reloads the list and
    /// publishes a sidebar update for this risk with the Risikomanagement purpose and two true
    /// flags.
    /// </summary>
    private void CallBackFromAufgabe()
    {

        UpdateGridCommand.Execute();
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new UpdateDokumenteSidebarEventArgs(_risikoId, EDokumentVerwendungszweck.Risikomanagement, true, true));
    }

    private bool CanEditMassnahme() =>
       SelectedItem != null && _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDefinieren");

    private async Task DeleteMassnahmeAsync()
    {
        //Fragen ob Massnahme wird gelöscht soll
        var answer = await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MsgBoxDeleteMassnahme"]);
        // Declining returns before any backend call or grid reload.
        if (!answer)
        {
            return;
        }

        // Only ValidationException is caught: it is logged at information level and shown as a
        // warning with all its messages joined. Any other exception propagates and skips the
        // reload below.
        try
        {
            await _sambesiBackendClient.DeleteAsync($"instandhaltung/aufgabedefinition/{SelectedItem.JobId}", CancellationToken);
        }
        catch (ValidationException ex)
        {
            _logger.LogInformation(ex, "Massnahme {0} konnte nicht gelöscht werden", SelectedItem.JobId);
            await _messageBoxController
                .ShowWarningAsync(_stringLocalizer["MsgMassnahmeKonnteNichtGeloeschtWerden"] + 
                                  Environment.NewLine + ex.GetAllMessagesJoined());

        }

        // Runs after a successful delete and also after a caught validation failure.
        UpdateGridCommand.Execute();
    }

    private bool CanDeleteMassnahme() =>
       SelectedItem != null && _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDefinieren");
    
    /// <summary>
    /// The id is assigned before reloading so that LoadAsync builds its query from the new value.
    /// The setter's change notification also re-evaluates the add command.
    /// </summary>
    public async Task SetRisikoId(int risikoId)
    {
        RisikoId = risikoId;
        await UpdateGrid();
    }

    protected override async Task<ObservableCollection<MassnahmeFromRisikoDto>> LoadAsync()
    {
        // This request uses CancellationToken.None, unlike the delete call, which passes the view
        // model's CancellationToken.
        var results = RisikoId == 0 ? 
            new ObservableCollection<MassnahmeFromRisikoDto>() 
            : await _sambesiBackendClient.GetAsync<MassnahmeFromRisikoDto>($"risikomanagement/massnahme?RisikoId={RisikoId}", CancellationToken.None);
        
        SetTabHeaderText(results.Count);
        return results;
    }
    private void SetTabHeaderText(int massnahmenCount)
    {
        // With 3 results the header becomes the localized label followed by " (3)"; with 0 results
        // it is the label alone.
        MassnahmenTabHeaderText = massnahmenCount > 0
            ? $"{_stringLocalizer["Massnahmen"]} ({massnahmenCount})"
            : _stringLocalizer["Massnahmen"];
    }
}
