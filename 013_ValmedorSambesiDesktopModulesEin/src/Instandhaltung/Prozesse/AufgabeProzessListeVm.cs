using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Specialized;
using Prism.Commands;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Aufgabenprozesse;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Exceptions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

/// <summary>
/// Lists the task processes from the backend, keeps the selection across reloads and offers add,
/// edit and delete, each gated by its own can-execute check.
/// </summary>
public class AufgabeProzessListeVm : ContainerListViewModel<AufgabeProzessEinstellungenListDto>
{
    #region Felde

    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IMessageBoxController _messageBoxController;

    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly INavigator _navigator;
    private const string BackendUrl = $"einstellungen/aufgabeprozess";

    #endregion

    #region Properties

    /// <summary>
    /// Command zum Hinzufügen eines neuen Aufgabenprozesses.
    /// </summary>
    public DelegateCommand AddAufgabeProzessCommand { get; }

    /// <summary>
    /// Command zum Bearbeiten eines Aufgabenprozesses.
    /// </summary>
    public DelegateCommand EditAufgabeProzessCommand { get; }

    /// <summary>
    /// Command zum Löschen der ausgewählten Aufgabenprozesse.
    /// </summary>
    public DelegateCommand DeleteAufgabeProzessCommand { get; }

    /// <summary>
    /// Gets die ausgewählten Elemente der Aufgabenprozessliste.
    /// </summary>
    public ObservableCollection<object?> SelectedProzessItems { get; }

    public AufgabeProzessListeVm(Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator, Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync, IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
        IMessageBoxController messageBoxController, IBenutzerInfoService benutzerInfoService, INavigator navigator)
        : base(commandCreator, commandCreatorAsync, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _messageBoxController = messageBoxController;
        _benutzerInfoService = benutzerInfoService;
        _navigator = navigator;
        SelectedProzessItems = new ObservableCollection<object?>();

        AddAufgabeProzessCommand = commandCreator.CreateCommand(AddAufgabeProzess, CanAddAufgabeProzess);
        EditAufgabeProzessCommand = commandCreator.CreateCommand(EditAufgabeProzess, CanEditAufgabeProzess);
        DeleteAufgabeProzessCommand = commandCreatorAsync.CreateAsyncDialogCommand(DeleteAufgabeProzessAsync, CanDeleteAufgabeProzess, WriteTaskStarted, WriteTaskEnded);

        SelectedProzessItems.CollectionChanged += SelectedProzessItems_CollectionChanged;
    }

    /// <summary>
    /// Gets die ausgewählten Aufgabenprozesse.
    /// </summary>
    public IEnumerable<AufgabeProzessEinstellungenListDto> SelectedProzesse => SelectedProzessItems.OfType<AufgabeProzessEinstellungenListDto>();

    #endregion

    #region Methoden

    /// <inheritdoc />
    protected override async Task<ObservableCollection<AufgabeProzessEinstellungenListDto>> LoadAsync()
    {
            // Aufgabenprozesse von der API abrufen
            return await _sambesiBackendClient.GetAsync<AufgabeProzessEinstellungenListDto>(BackendUrl,CancellationToken);
    }

    /// <inheritdoc />
    protected override void WriteTaskEnded()
    {
        base.WriteTaskEnded();
        // Reloads the grid after every write task so that added, edited or deleted processes show
        // up without a manual refresh.
        UpdateGridCommand.Execute();
    }

    /// <inheritdoc />
    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        UpdateGridCommand.Execute();
    }

    /// <inheritdoc />
    protected override async Task UpdateGrid()
    {
        // Captures the selected ids before reloading, because the reload replaces the item
        // instances and the old references would no longer match.
        var oldSelectedProzesse = SelectedProzesse.Select(b => b.Id).ToHashSet();

        await base.UpdateGrid();

        // Restores the selection by id against the new items. Ids deleted in the meantime simply
        // drop out, so an empty result clears the selection.
        SelectedProzessItems.Initialize(Items.Where(b => oldSelectedProzesse.Contains(b.Id)));
    }

    /// <summary>
    /// Bestimmt, ob das Hinzufügen eines neuen Aufgabenprozesses angewendet werden kann.
    /// </summary>
    /// <returns>
    /// True: AddAufgabeProzess kann angewendet werden, False: AddAufgabeProzess kann nicht angewendet werden.
    /// </returns>
    private bool CanAddAufgabeProzess()
    {
            return _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenInstandhaltung");
    }

    /// <summary>
    /// Fügt einen neuen Aufgabenprozess hinzu.
    /// </summary>
    private void AddAufgabeProzess()
    {
        _navigator.Navigate(NavigationOptions.ForAdd<AufgabeProzessDetail>("EinstellungenRegion"));
    }

    /// <summary>
    /// Bestimmt, ob das Bearbeiten eines Aufgabenprozesses angewendet werden kann.
    /// </summary>
    /// <returns>
    /// True: EditAufgabeProzess kann angewendet werden, False: EditAufgabeProzess kann nicht angewendet werden.
    /// </returns>
    private bool CanEditAufgabeProzess()
    {
        // Editing needs exactly one selected process, because the edit navigation below opens only
        // the first selected one.
        return SelectedProzesse.Count() == 1 && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenInstandhaltung");
    }

    /// <summary>
    /// Bearbeitet einen Aufgabenprozess.
    /// </summary>
    private void EditAufgabeProzess()
    {
        _navigator.Navigate(NavigationOptions.ForEdit<AufgabeProzessDetail>(SelectedProzesse.First().Id, "EinstellungenRegion"));
    }

    /// <summary>
    /// Bestimmt, ob das Löschen der Aufgabenprozesse angewendet werden kann.
    /// </summary>
    /// <returns>
    /// True: DeleteAufgabeProzess kann angewendet werden, False: DeleteAufgabeProzess kann nicht angewendet werden.
    /// </returns>
    private bool CanDeleteAufgabeProzess()
    {
        // Like add and edit, deleting needs the write policy, and also a non-empty selection.
        return SelectedProzesse.Any() && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenInstandhaltung");
    }

    /// <summary>
    /// Löscht die ausgewählten Aufgabenprozesse.
    /// </summary>
    private async Task DeleteAufgabeProzessAsync()
    {
        // Copies the selection first, since the prompt and the awaited deletes could otherwise see
        // a selection that changes while they run.
        var selectedProzesse = SelectedProzesse.ToList();
        var text = selectedProzesse.Count == 1
            ? _stringLocalizer["DialogMessageDeleteAufgabenprozess"]
            : _stringLocalizer["DialogMessageDeleteMehrereAufgabenprozesse"];
        if (!await _messageBoxController.AskQuestionWithYesNoAsync(text))
            return;

        var fehler = new List<string>();
        // Deletes one process at a time. A validation failure is collected and the loop goes on,
        // so one rejected process does not stop the rest; other exceptions end the loop.
        foreach (var aufgabeProzess in selectedProzesse)
        {
            try
            {
                await _sambesiBackendClient.DeleteAsync($"{BackendUrl}/{aufgabeProzess.Id}", CancellationToken);
            }
            catch (ValidationException ex)
            {
                fehler.AddRange(ex.GetAllMessages());
            }
        }

        // Shows a single warning listing all collected messages, and only if at least one delete
        // failed.
        if (fehler.Count > 0)
        {
            await _messageBoxController.ShowWarningAsync(
                _stringLocalizer["DialogMessageNichtAlleDiensteKonntenGeloeschtWerden"] + Environment.NewLine +
                string.Join(Environment.NewLine, fehler));
        }
    }
    /// <summary>
    /// Re-evaluates edit and delete whenever the selection changes, because both depend on how many
    /// processes are selected.
    /// </summary>
    private void SelectedProzessItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        DeleteAufgabeProzessCommand.RaiseCanExecuteChanged();
        EditAufgabeProzessCommand.RaiseCanExecuteChanged();
    }
    #endregion
}
