/*
 * Adds add, edit and delete commands to a list view model. Edit and delete are enabled only with a
 * selection and are re-evaluated when SelectedItem changes. Delete asks a yes/no question, calls
 * DeleteAsync, clears the selection on success, shows validation messages on failure and reloads
 * the list afterwards. The add button text starts as a localized string and can be replaced
 * through AddButtonText.
 */
using System.Threading.Tasks;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Core.strings;

namespace Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

public abstract class AddEditDeleteListViewModel<TDto> : ListViewModel<TDto>
    where TDto : BaseDto, IIdDto
{
    public DelegateCommand AddCommand { get; }
    public DelegateCommand EditCommand { get; }
    public DelegateCommand DeleteCommand { get; }
    private readonly IMessageBoxController _messageBoxController;
    private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;

    protected AddEditDeleteListViewModel(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> stringLocalizer)
        : base(commandCreator, commandCreatorAsync)
    {
        _messageBoxController = messageBoxController;
        _stringLocalizer = stringLocalizer;
        AddCommand = commandCreator.CreateCommand(Add, CanAdd);
        // ObservesProperty re-queries CanEdit whenever SelectedItem raises a change, so the button
        // follows the selection.
        EditCommand = commandCreator.CreateCommand(Edit, CanEdit).ObservesProperty(() => SelectedItem);
        DeleteCommand = commandCreatorAsync.CreateAsyncDialogCommand(Delete, CanDelete, AsyncTaskStarted, AsyncTaskEnded)
            .ObservesProperty(() => SelectedItem);
        _addButtonText = stringLocalizer[@"Hinzufuegen"];
    }
    
    private string _addButtonText;
    
    public string AddButtonText
    {
        get => _addButtonText;
        set => SetProperty(ref _addButtonText, value);
    }

    protected abstract void Add();

    protected virtual bool CanAdd()
    {
        return true;
    }

    protected virtual bool CanEdit()
    {
        return SelectedItem is not null;
    }

    private void Edit()
    {
        // A direct Execute bypasses the CanEdit guard, so a null selection can reach this point;
        // it then throws instead of calling the abstract overload.
        var selectedUnit = SelectedItem ?? throw new ArgumentNullException(nameof(SelectedItem));
        Edit(selectedUnit);
    }

    protected abstract void Edit(TDto dto);

    protected virtual bool CanDelete()
    {
        return SelectedItem is not null;
    }

    private async Task Delete()
    {
        // The guard is checked again because the selection may have changed. A false guard or a
        // "no" answer skips everything, including the reload.
        var result = CanDelete();
        if (result) result = await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer[@"MsgBoxDeleteEintrag"]);
        if (result)
        {
            try
            {
                await DeleteAsync(SelectedItem!);
                // Reached only when DeleteAsync succeeds, so a failed delete keeps the item
                // selected.
                SelectedItem = default(TDto);
            }
            catch (ValidationException exception)
            {
                // Only ValidationException is caught; any other exception leaves the method before
                // the reload.
                await _messageBoxController.ShowInformationAsync(exception.GetAllMessagesJoined());
            }
            // Reloads after a success and after a handled validation error.
            await UpdateGrid();
        }
    }

    protected abstract Task DeleteAsync(TDto dto);
}
