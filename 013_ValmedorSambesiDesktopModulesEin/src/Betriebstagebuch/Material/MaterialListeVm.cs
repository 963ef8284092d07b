/*
 * Runs the material list screen: it loads material entries from a backend endpoint, tracks the
 * user's grid selection, and offers add, edit and delete commands. Add and edit navigate to the
 * material detail view in the settings region, while delete asks a yes/no question and then
 * removes each selected entry through the backend. All three commands require the same write
 * policy, and edit and delete also depend on the selection, so each change to
 * SelectedMaterialItems re-evaluates them. The grid reloads when the view is navigated to and
 * after a delete command ends, and the previous selection is restored by Id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;

public class MaterialListeVm : ContainerListViewModel<BetriebsbuchMaterialListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IMessageBoxController _messageBoxController;
    /// <summary>
    /// Base path used both for loading the list and, with an Id appended, for deleting single
    /// entries.
    /// </summary>
    private const string BackendUrl = "einstellungen/betriebsbuchmaterial";
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly INavigator _navigator;

    #region Commands

    public DelegateCommand AddMaterialCommand { get; }
    public DelegateCommand EditMaterialCommand { get; }
    public DelegateCommand DeleteMaterialCommand { get; }

    #endregion Commands

    #region Datagrid Ansicht

    /// <summary>
    /// Holds untyped objects; SelectedMaterial filters them down to material DTOs, so items of
    /// other types are ignored by the commands.
    /// </summary>
    public ObservableCollection<object> SelectedMaterialItems { get; }

    public MaterialListeVm(Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator, Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync, IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
        IMessageBoxController messageBoxController, IBenutzerInfoService benutzerInfoService, INavigator navigator)
        : base(commandCreator, commandCreatorAsync, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _messageBoxController = messageBoxController;
        _benutzerInfoService = benutzerInfoService;
        _navigator = navigator;
        SelectedMaterialItems = new ObservableCollection<object>();

        AddMaterialCommand = commandCreator.CreateCommand(AddBetriebsbuchMaterial, CanAddBetriebsbuchMaterial);
        EditMaterialCommand = commandCreator.CreateCommand(EditBetriebsbuchMaterial, CanEditBetriebsbuchMaterial);
        // WriteTaskStarted and WriteTaskEnded are passed as the start and end callbacks, so the
        // overridden WriteTaskEnded below triggers the grid reload after a delete.
        DeleteMaterialCommand = commandCreatorAsync.CreateAsyncDialogCommand(DeleteMaterialAsync, CanDeleteMaterial, WriteTaskStarted, WriteTaskEnded);

        // Without this subscription, the edit and delete buttons would keep their enabled state
        // from before the selection changed.
        SelectedMaterialItems.CollectionChanged += SelectedMaterialItems_CollectionChanged;
    }

    public IEnumerable<BetriebsbuchMaterialListDto> SelectedMaterial =>
        SelectedMaterialItems.OfType<BetriebsbuchMaterialListDto>();

    protected override async Task<ObservableCollection<BetriebsbuchMaterialListDto>> LoadAsync() =>
        await _sambesiBackendClient.GetAsync<BetriebsbuchMaterialListDto>(
            BackendUrl,
            CancellationToken);

    #region Datagrid Hilfsfunktionen

    protected override void WriteTaskEnded()
    {
        base.WriteTaskEnded();
        UpdateGridCommand.Execute();
    }

    #endregion Datagrid Hilfsfunktionen

    #region Navigationsfunktionen

    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        UpdateGridCommand.Execute();
    }

    protected override async Task UpdateGrid()
    {
        // The Ids are captured before reloading because the reload brings in new DTO instances, so
        // the selection must be matched by Id rather than by object reference.
        var oldSelectedMaterialien = SelectedMaterial.Select(b => b.Id).ToHashSet();
        await base.UpdateGrid();

        // Ids that no longer exist after the reload, such as deleted entries, drop out of the
        // selection.
        SelectedMaterialItems.Initialize(
            Items.Where(b => oldSelectedMaterialien.Contains(b.Id)));
    }

    #endregion Navigationsfunktionen

    #endregion Datagrid Ansicht

    #region Commands

    #region Material

    #region AddMaterial

    private bool CanAddBetriebsbuchMaterial() =>
        _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBetriebsbuch");

    private void AddBetriebsbuchMaterial() =>
        _navigator.Navigate(
            NavigationOptions.ForAdd<BetriebsbuchMaterialDetail>(
                "EinstellungenRegion"));

    #endregion AddMaterial

    #region EditMaterial

    private bool CanEditBetriebsbuchMaterial() =>
        SelectedMaterial.Count() == 1 &&
        _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBetriebsbuch");

    private void EditBetriebsbuchMaterial()
    {
        var id = SelectedMaterial.First().Id;

        _navigator.Navigate(
            NavigationOptions.ForEdit<BetriebsbuchMaterialDetail>(
                id,
                "EinstellungenRegion"));
    }

    #endregion EditMaterial

    #region DeleteMaterial

    private bool
        CanDeleteMaterial() =>
        SelectedMaterial.Any() &&
        _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBetriebsbuch");

    private async Task DeleteMaterialAsync()
    {
        // The selection is copied into a list first, so the question, the loop and the count all
        // refer to the same entries even if the selection changes while the method awaits.
        var selectedMaterialien = SelectedMaterial.ToList();
        // A single entry gets the singular question, and two or more entries get the plural one.
        var frage = selectedMaterialien.Count == 1
            ? _stringLocalizer[nameof(LocEinstellungen.DialogMessageDeleteMaterial)]
            : _stringLocalizer[nameof(LocEinstellungen.DialogMessageDeleteMehrereMaterialien)];

        if (!await _messageBoxController.AskQuestionWithYesNoAsync(frage))
        {
            return;
        }

        var fehler = new List<string>();

        // Each delete runs in its own try block, so a ValidationException on one entry does not
        // stop the others. For example, with three entries selected and one rejected, two are
        // deleted and the rejection's messages are collected. Any other exception type is not
        // caught here and ends the loop.
        foreach (var b in selectedMaterialien)
        {
            try
            {
                var delUrl = $"{BackendUrl}/{b.Id}";
                await _sambesiBackendClient.DeleteAsync(delUrl, CancellationToken);
            }
            catch (ValidationException ex)
            {
                fehler.AddRange(ex.GetAllMessages());
            }
        }

        // The warning appears only if at least one entry failed, and it lists every collected
        // message on its own line below the heading text.
        if (fehler.Count > 0)
        {
            await _messageBoxController.ShowWarningAsync(
                _stringLocalizer[nameof(LocEinstellungen.DialogMessageNichtAlleMaterialienKonntenGeloeschtWerden)] +
                Environment.NewLine + string.Join(Environment.NewLine, fehler));
        }
    }

    #endregion DeleteMaterial

    #endregion Material

    #region private Funktionen

    #region Hilfsfunktionen

    private void SelectedMaterialItems_CollectionChanged(object? sender,
        System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        EditMaterialCommand.RaiseCanExecuteChanged();
        DeleteMaterialCommand.RaiseCanExecuteChanged();
    }

    #endregion Hilfsfunktionen

    #endregion private Funktionen

    #endregion Commands
}
