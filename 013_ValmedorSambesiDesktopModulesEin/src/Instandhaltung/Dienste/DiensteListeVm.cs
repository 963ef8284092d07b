/*
 * Lists service settings from the backend and offers add, edit and delete, all gated by the write
 * policy for maintenance settings. The selection lives in SelectedDienstItems, and each change to
 * it re-evaluates the edit and delete commands. Add and edit navigate to DienstDetail in the
 * settings region. Delete asks for confirmation, deletes the items one by one and gathers
 * validation messages into one warning. After a write ends, and on every navigation to the view,
 * the grid reloads and UpdateGrid restores the selection by Id.
 */
using Flurl;
using Prism.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public class DiensteListeVm : ContainerListViewModel<DienstEinstellungenListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly INavigator _navigator;

    public DelegateCommand AddDienstCommand { get; }
    public DelegateCommand EditDienstCommand { get; }
    public DelegateCommand DeleteDienstCommand { get; }
    /// <summary>
    /// The list is loaded from this path, and a delete appends "/{Id}" to it.
    /// </summary>
    private const string BackendUrl = "einstellungen/dienst";

    /// <summary>
    /// Holds plain objects: SelectedDienste ignores entries of any other type, but CanDeleteDienste
    /// still counts them.
    /// </summary>
    public ObservableCollection<object> SelectedDienstItems { get; }

    public DiensteListeVm(Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator, Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync, IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient, IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, IBenutzerInfoService benutzerInfoService, INavigator navigator)
        : base(commandCreator, commandCreatorAsync, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _messageBoxController = messageBoxController;
        _stringLocalizer = stringLocalizer;
        _benutzerInfoService = benutzerInfoService;
        _navigator = navigator;
        SelectedDienstItems = new ObservableCollection<object>();

        AddDienstCommand = commandCreator.CreateCommand(AddDienst, CanAddDienst);
        EditDienstCommand = commandCreator.CreateCommand(EditDienst, CanEditDienst);
        // The override of WriteTaskEnded further down reloads the grid.
        DeleteDienstCommand = commandCreatorAsync.CreateAsyncDialogCommand(DeleteDiensteAsync, CanDeleteDienste, WriteTaskStarted, WriteTaskEnded);

        // The handler calls both commands, so it is attached only after they have been created.
        SelectedDienstItems.CollectionChanged += OnSelectedDienstItemsChanged;
    }

    public IEnumerable<DienstEinstellungenListDto> SelectedDienste
    {
        get => this.SelectedDienstItems.OfType<DienstEinstellungenListDto>();
    }

    protected override async Task<ObservableCollection<DienstEinstellungenListDto>> LoadAsync()
    {
        return await this._sambesiBackendClient.GetAsync<DienstEinstellungenListDto>(BackendUrl, this.CancellationToken);
    }

    private bool CanAddDienst()
    {
        return this._benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenInstandhaltung");
    }

    private void AddDienst()
    {
        this._navigator.Navigate(NavigationOptions.ForAdd<DienstDetail>("EinstellungenRegion"));
    }

    private bool CanEditDienst()
    {
        // Needs exactly one selected DTO, so a selection of two gives false.
        return this.SelectedDienste.Count() == 1 && this._benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenInstandhaltung");
    }

    private void EditDienst()
    {
        // Relies on the single-item rule in CanEditDienst; with an empty selection First would
        // throw.
        this._navigator.Navigate(NavigationOptions.ForEdit<DienstDetail>(this.SelectedDienste.First().Id, "EinstellungenRegion"));
    }

    /// <summary>
    /// Needs a selection and, like add and edit, the write policy.
    /// </summary>
    protected bool CanDeleteDienste()
    {
        return this.SelectedDienstItems.Any() && this._benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenInstandhaltung");
    }

    private async Task DeleteDiensteAsync()
    {
        // A snapshot, so that the awaits below do not iterate a selection that a reload may
        // rebuild.
        var selectedDienste = this.SelectedDienste.ToList();

        // One item picks the singular message, and any other count, such as 3, picks the plural
        // one.
        var question = selectedDienste.Count == 1 ? this._stringLocalizer["DialogMessageDeleteDienste"] : this._stringLocalizer["DialogMessageDeleteMehrereDienste"];

        if (!await this._messageBoxController.AskQuestionWithYesNoAsync(question))
        {
            return;
        }

        var fehler = new List<string>();

        // Deletes run one after another. A ValidationException is recorded and the loop moves on,
        // but any other exception ends the remaining deletes.
        foreach (var dienst in selectedDienste)
        {
            try
            {
                var url = $"{BackendUrl}/{dienst.Id}";
                await this._sambesiBackendClient.DeleteAsync(url, this.CancellationToken);
            }
            catch (ValidationException ex)
            {
                fehler.AddRange(ex.GetAllMessages());
            }
        }

        // Shown only when messages were collected: the header line comes first, then each message
        // on its own line.
        if (fehler.Count > 0)
        {
            await this._messageBoxController.ShowWarningAsync(this._stringLocalizer["DialogMessageNichtAlleDiensteKonntenGeloeschtWerden"] + Environment.NewLine + string.Join(Environment.NewLine, fehler));
        }
    }

    protected override void WriteTaskEnded()
    {
        base.WriteTaskEnded();
        // Reloads after each write, so deleted rows disappear.
        this.UpdateGridCommand.Execute();
    }

    public sealed override void OnNavigatedTo(Prism.Regions.NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        // Reloads each time the view is shown, for example when returning from DienstDetail.
        this.UpdateGridCommand.Execute();
    }

    protected override async Task UpdateGrid()
    {
        // Ids are kept rather than objects so the selection can be matched against the reloaded
        // Items. For example, if Ids {3, 7} were selected and 7 was deleted, only the new item 3
        // is selected again.
        var oldSelectedDienste = this.SelectedDienste.Select(b => b.Id).ToHashSet();
        await base.UpdateGrid();
        this.SelectedDienstItems.Initialize(this.Items.Where(b => oldSelectedDienste.Contains(b.Id)));
    }

    /// <summary>
    /// update bound commands
    /// </summary>
    private void OnSelectedDienstItemsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Only edit and delete depend on the selection; add does not, so it is not raised.
        this.EditDienstCommand.RaiseCanExecuteChanged();
        this.DeleteDienstCommand.RaiseCanExecuteChanged();
    }
}
