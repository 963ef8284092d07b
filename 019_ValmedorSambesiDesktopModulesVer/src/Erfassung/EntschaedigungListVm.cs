/*
 * Lists the compensation entries of one contract, loaded from the backend for the current
 * VertragId, and lets the user add, edit or delete them. SetVertragId stores the contract id,
 * re-evaluates the add commands and reloads the grid, and LoadAsync returns the entries and puts
 * their count into the tab header. Add and edit open nested detail views in "MainRegion" and pass
 * a callback that executes UpdateGridCommand. Delete asks for confirmation, calls the backend and
 * reloads the grid. Edit and delete become available only while an item is selected.
 */
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

public class EntschaedigungListVm : ListViewModel<EntschaedigungListDto>
{
    private readonly IValmedorStringLocalizer<LocVertragsmanagement> _stringLocalizer;
    private readonly IValmedorStringLocalizer<Core.strings.LocCore> _coreLocalizer;
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IMessageBoxController _messageBoxController;
    /// <summary>
    /// Starts as the plain localized header and gains a count suffix once LoadAsync has run.
    /// </summary>
    private string _entschaedigungenTabHeaderText;

    public EntschaedigungListVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IDetailAnsichtService detailAnsichtService,
        ISambesiBackendClient sambesiBackendClient,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocVertragsmanagement> stringLocalizer,
        IValmedorStringLocalizer<Core.strings.LocCore> coreLocalizer) : base(commandCreator, commandCreatorAsync)
    {
        _stringLocalizer = stringLocalizer;
        _coreLocalizer = coreLocalizer;
        _detailAnsichtService = detailAnsichtService;
        _sambesiBackendClient = sambesiBackendClient;
        _messageBoxController = messageBoxController;
        _entschaedigungenTabHeaderText = _stringLocalizer["TabHeaderEntschaedigungen"];

        // Both commands call the same method and differ only in the compensation type they pass.
        // Their CanExecute depends on VertragId, which no command observes, so SetVertragId raises
        // the change itself.
        AddSachentschaedigungCommand = commandCreator.CreateCommand(() => AddSachArbeitsentschaedigung(EEntschaedigungTyp.Sachentschaedigung), CanAddSachArbeitsentschaedigung);
        AddArbeitsentschaedigungCommand = commandCreator.CreateCommand(() => AddSachArbeitsentschaedigung(EEntschaedigungTyp.Arbeitsentschaedigung), CanAddSachArbeitsentschaedigung);
        AddFinanzentschaedigungCommand = commandCreator.CreateCommand(OpenAddFinanzentschaedigungDetail, CanAddFinanzentschaedigung);
        // ObservesProperty re-evaluates CanExecute whenever SelectedItem changes, so selecting or
        // clearing a row enables or disables editing.
        EditEntschaedigungCommand = commandCreator.CreateCommand(EditSelectedEntschaedigung, CanEditEntschaedigung).ObservesProperty(() => SelectedItem);
        DeleteEntschaedigungCommand = commandCreatorAsync.CreateAsyncCommand(DeleteEntschaedigungAsync, CanDeleteEntschaedigung).ObservesProperty(() => SelectedItem);
    }

    public DelegateCommand AddSachentschaedigungCommand { get; }
    public DelegateCommand AddArbeitsentschaedigungCommand { get; }
    public DelegateCommand AddFinanzentschaedigungCommand { get; }
    public DelegateCommand EditEntschaedigungCommand { get; }
    public DelegateCommand DeleteEntschaedigungCommand { get; }

    public int VertragId { get; private set; }

    public string EntschaedigungenTabHeaderText
    {
        get { return _entschaedigungenTabHeaderText; }
        set { SetProperty(ref _entschaedigungenTabHeaderText, value); }
    }

    /// <summary>
    /// The id is set before the commands are re-evaluated and before the reload, so that both the
    /// CanExecute checks and LoadAsync see the new value.
    /// </summary>
    public async Task SetVertragId(int vertragId)
    {
        VertragId = vertragId;
        AddSachentschaedigungCommand.RaiseCanExecuteChanged();
        AddArbeitsentschaedigungCommand.RaiseCanExecuteChanged();
        AddFinanzentschaedigungCommand.RaiseCanExecuteChanged();

        await UpdateGrid();
    }

    protected override async Task<ObservableCollection<EntschaedigungListDto>> LoadAsync()
    {
        ObservableCollection<EntschaedigungListDto> allEntschaedigungen;

        // VertragId is 0 until SetVertragId is called. In that case no backend request is made,
        // and the empty list leaves the header without a count.
        if (VertragId == 0)
        {
            allEntschaedigungen = new ObservableCollection<EntschaedigungListDto>();
        }
        else
        {
            allEntschaedigungen = await _sambesiBackendClient.GetAsync<EntschaedigungListDto>($"vertragsmanagement/vertrag/{VertragId}/entschaedigung");
        }

        SetTabHeaderText(allEntschaedigungen.Count);

        return allEntschaedigungen;
    }

    private void SetTabHeaderText(int entschaedigungenCount)
    {
        // With 3 entries the header reads "<localized header> (3)". With 0 entries the suffix is
        // left out.
        EntschaedigungenTabHeaderText = entschaedigungenCount > 0 ? $"{_stringLocalizer["TabHeaderEntschaedigungen"]} ({entschaedigungenCount})" : _stringLocalizer["TabHeaderEntschaedigungen"];
    }

    /// <summary>
    /// Any id of 0 or below disables both the Sachentschaedigung and the Arbeitsentschaedigung
    /// command.
    /// </summary>
    private bool CanAddSachArbeitsentschaedigung()
    {
        return VertragId > 0;
    }

    private void AddSachArbeitsentschaedigung(EEntschaedigungTyp entschaedigungTyp)
    {
        // The detail view receives the contract id and the compensation type, with the enum cast
        // to its int value.
        var param = new Prism.Regions.NavigationParameters
        {
            { "VertragDtoId", VertragId },
            { "EntschaedigungDtoEntschaedigungTypId", (int)entschaedigungTyp }
        };

        // The callback reloads this list through UpdateGridCommand.
        _detailAnsichtService.OpenAddNestedDetail<SachArbeitsentschaedigungDetail>("MainRegion", param, () => UpdateGridCommand.Execute());
    }

    private void OpenAddFinanzentschaedigungDetail()
    {
        var param = new Prism.Regions.NavigationParameters
        {
            { "VertragDtoId", VertragId }
        };

        _detailAnsichtService.OpenAddNestedDetail<FinanzentschaedigungDetail>("MainRegion", param, () => UpdateGridCommand.Execute());
    }

    private bool CanAddFinanzentschaedigung()
    {
        return VertragId > 0;
    }

    public bool CanEditEntschaedigung()
    {
        return SelectedItem is not null;
    }

    public void EditSelectedEntschaedigung()
    {
        // The method is public and can be called without going through the command's CanExecute,
        // so it checks for a selection itself.
        if (SelectedItem is null)
        {
            return;
        }

        // Sach- and Arbeitsentschaedigung share one detail view. Any other type id throws
        // ArgumentOutOfRangeException.
        switch ((EEntschaedigungTyp)SelectedItem.EntschaedigungTypId)
        {
            case EEntschaedigungTyp.Sachentschaedigung:
            case EEntschaedigungTyp.Arbeitsentschaedigung:
                _detailAnsichtService.OpenEditNestedDetail<SachArbeitsentschaedigungDetail>("MainRegion", SelectedItem.Id, () => UpdateGridCommand.Execute());
                break;
            case EEntschaedigungTyp.Finanzentschaedigung:
                _detailAnsichtService.OpenEditNestedDetail<FinanzentschaedigungDetail>("MainRegion", SelectedItem.Id, () => UpdateGridCommand.Execute());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private bool CanDeleteEntschaedigung()
    {
        return SelectedItem is not null;
    }

    private async Task DeleteEntschaedigungAsync()
    {
        var delete = await _messageBoxController.AskQuestionWithYesNoAsync(_coreLocalizer["MsgBoxDeleteEintrag"]);

        // If the user answers No, nothing is deleted and the grid is not reloaded.
        if (delete)
        {
            try
            {
                await _sambesiBackendClient.DeleteAsync($"vertragsmanagement/entschaedigung/{SelectedItem.Id}", CancellationToken);
                // Clearing the selection disables the edit and delete commands through their
                // observed SelectedItem.
                SelectedItem = null;
            }
            catch (ValidationException e)
            {
                await _messageBoxController.ShowInformationAsync(e.GetAllMessagesJoined());
            }

            // After a confirmed delete, the grid is reloaded whether the delete succeeded or
            // failed validation.
            await UpdateGrid();
        }
    }
}
