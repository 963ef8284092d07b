/*
 * Provides a command bar view and its view model for listing, adding, editing and deleting
 * Betriebsbuch Auftraggeber entries fetched from one backend endpoint. The view model exposes
 * three commands whose availability depends on the "CanWriteEinstellungenBetriebsbuch" policy and
 * on how many rows are in SelectedAuftraggeberItems. Add and edit navigate to the detail view in
 * "EinstellungenRegion", while delete asks for confirmation, deletes each selected entry by id and
 * gathers validation messages. The grid is reloaded after navigating to the view and after each
 * delete run, and the previous selection is restored by id.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;

public sealed partial class AuftraggeberListeCommandBar : CommandBarView
{
    public AuftraggeberListeCommandBar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The cast throws if DataContext holds an object of another type.
    /// </summary>
    public AuftraggeberListeVm ViewModel => (AuftraggeberListeVm)DataContext;
}

public class AuftraggeberListeVm : ContainerListViewModel<BetriebsbuchAuftraggeberListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IMessageBoxController _messageBoxController;
    private readonly INavigator _navigator;
    private const string BackendUrl = "einstellungen/betriebsbuchauftraggeber";

    public DelegateCommand AddAuftraggeberCommand { get; }
    public DelegateCommand EditAuftraggeberCommand { get; }
    public DelegateCommand DeleteAuftraggeberCommand { get; }
    /// <summary>
    /// Typed as object for binding, so only the BetriebsbuchAuftraggeberListDto entries in it are
    /// treated as selected.
    /// </summary>
    public ObservableCollection<object> SelectedAuftraggeberItems { get; }

    public AuftraggeberListeVm(Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator, Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync, IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient, IBenutzerInfoService benutzerInfoService,
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, IMessageBoxController messageBoxController, INavigator navigator)
        : base(commandCreator, commandCreatorAsync, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
        _stringLocalizer = stringLocalizer;
        _messageBoxController = messageBoxController;
        _navigator = navigator;
        SelectedAuftraggeberItems = new ObservableCollection<object>();

        AddAuftraggeberCommand = commandCreator.CreateCommand(AddBetriebsbuchAuftraggeber, CanAddBetriebsbuchAuftraggeber);
        EditAuftraggeberCommand = commandCreator.CreateCommand(EditBetriebsbuchAuftraggeber, CanEditBetriebsbuchAuftraggeber);
        // WriteTaskStarted and WriteTaskEnded surround the delete, and the WriteTaskEnded override
        // below reloads the grid.
        DeleteAuftraggeberCommand = commandCreatorAsync.CreateAsyncDialogCommand(DeleteAuftraggeberAsync, CanDeleteAuftraggeber, WriteTaskStarted, WriteTaskEnded);

        // Edit and delete depend on the selection, so their CanExecute is raised on every change;
        // add depends only on the policy and is not raised.
        SelectedAuftraggeberItems.CollectionChanged += OnSelectedAuftraggeberItemsChanged;
    }

    public IEnumerable<BetriebsbuchAuftraggeberListDto> SelectedAuftraggeber =>
        SelectedAuftraggeberItems.OfType<BetriebsbuchAuftraggeberListDto>();

    private bool CanAddBetriebsbuchAuftraggeber() =>
        _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBetriebsbuch");

    private void AddBetriebsbuchAuftraggeber() =>
        _navigator.Navigate(NavigationOptions.ForAdd<BetriebsbuchAuftraggeberDetail>("EinstellungenRegion"));

    /// <summary>
    /// Requires exactly one selected entry, so with two selected the command is disabled;
    /// EditBetriebsbuchAuftraggeber relies on this when it takes First().
    /// </summary>
    private bool CanEditBetriebsbuchAuftraggeber() =>
        SelectedAuftraggeber.Count() == 1 && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBetriebsbuch");

    private void EditBetriebsbuchAuftraggeber() =>
        _navigator.Navigate(NavigationOptions.ForEdit<BetriebsbuchAuftraggeberDetail>(SelectedAuftraggeber.First().Id, "EinstellungenRegion"));

    private bool CanDeleteAuftraggeber()
    {
        return SelectedAuftraggeber.Any() && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBetriebsbuch");
    }

    private async Task DeleteAuftraggeberAsync()
    {
        // Snapshots the selection so the message choice and the loop use one fixed set while the
        // awaits below run.
        var selectedAuftraggeber = SelectedAuftraggeber.ToList();
        string message = selectedAuftraggeber.Count == 1
            ? _stringLocalizer["DialogMessageDeleteAuftraggeber"]
            : _stringLocalizer["DialogMessageDeleteMehrereAuftraggeber"];

        if (!await _messageBoxController.AskQuestionWithYesNoAsync(message))
        {
            return;
        }

        var fehler = new List<string>();
        // Each deletion is attempted on its own; a ValidationException on one entry is recorded
        // and the loop continues, while any other exception leaves the loop.
        foreach (var auftraggeber in selectedAuftraggeber)
        {
            try
            {
                string selectedAuftraggeberItemApiUrl = $"{BackendUrl}/{auftraggeber.Id}";
                await _sambesiBackendClient.DeleteAsync(selectedAuftraggeberItemApiUrl, CancellationToken);
            }
            catch (Core.Exceptions.ValidationException exception)
            {
                fehler.AddRange(exception.GetAllMessages());
            }
        }

        // Entries deleted before a failure stay deleted; the warning shows a header line followed
        // by one line per collected message.
        if (fehler.Count > 0)
        {
            await _messageBoxController.ShowWarningAsync(_stringLocalizer["DialogMessageNichtAlleAuftraggeberKonntenGeloeschtWerden"] + Environment.NewLine + string.Join(Environment.NewLine, fehler));
            return;
        }
    }

    protected override async Task<ObservableCollection<BetriebsbuchAuftraggeberListDto>> LoadAsync()
    {
        return await _sambesiBackendClient.GetAsync<BetriebsbuchAuftraggeberListDto>(BackendUrl, CancellationToken);
    }

    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // Every navigation to the view reloads the list from the backend.
        UpdateGridCommand.Execute();
    }

    protected override async Task UpdateGrid()
    {
        // Ids are captured before the base reload replaces Items; with ids {3, 7} selected and
        // only 3 returned again, Initialize receives just item 3.
        var oldSelectedAuftraggeber = SelectedAuftraggeber.Select(a => a.Id).ToHashSet();
        await base.UpdateGrid();
        SelectedAuftraggeberItems.Initialize(Items.Where(a => oldSelectedAuftraggeber.Contains(a.Id)));
    }

    protected sealed override void WriteTaskEnded()
    {
        base.WriteTaskEnded();
        // Reloads after every delete run, including partly failed ones, so removed rows leave the
        // grid.
        UpdateGridCommand.Execute();
    }

    private void OnSelectedAuftraggeberItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        EditAuftraggeberCommand.RaiseCanExecuteChanged();
        DeleteAuftraggeberCommand.RaiseCanExecuteChanged();
    }
}

/// <summary>
/// Abstract detail view that binds the Auftraggeber detail view model and DTO to a save/cancel
/// command bar, passing the region manager and view model to the base.
/// </summary>
public abstract class BetriebsbuchAuftraggeberDetailBase : DetailContentView<SaveCancelCommandBar, BetriebsbuchAuftraggeberDto, BetriebsbuchAuftraggeberDetailVm>
{
    protected BetriebsbuchAuftraggeberDetailBase(IRegionManager regionManager, BetriebsbuchAuftraggeberDetailVm viewModel)
        : base(regionManager, viewModel)
    {
    }
}
