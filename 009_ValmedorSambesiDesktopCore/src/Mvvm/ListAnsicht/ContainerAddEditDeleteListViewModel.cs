/*
 * Adds add, edit and delete commands to a container list view model. Edit and delete are enabled
 * only while an item is selected, and they re-check this whenever SelectedItem changes. Delete
 * asks a yes/no question, calls the subclass's DeleteAsync and refreshes the grid through the base
 * UpdateGridCommand. Derived classes supply Add, Edit(TDto) and DeleteAsync.
 */
using System;
using System.Threading.Tasks;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

public abstract class ContainerAddEditDeleteListViewModel<TDto> : ContainerListViewModel<TDto>
	where TDto : BaseDto, IIdDto
{
	private readonly IMessageBoxController _messageBoxController;
	private string _addButtonText;

	protected ContainerAddEditDeleteListViewModel(
		CommandCreator commandCreator,
		CommandCreatorAsync commandCreatorAsync,
		IMessageBoxController messageBoxController,
		IValmedorStringLocalizer<LocCore> stringLocalizer,
		IUiStateManager uiStateManager)
		: base(commandCreator, commandCreatorAsync, uiStateManager)
	{
		_messageBoxController = messageBoxController;

		AddCommand = commandCreator.CreateCommand(Add, CanAdd);
		EditCommand = commandCreator.CreateCommand(Edit, CanEdit).ObservesProperty(() => SelectedItem);
		// The delete command also gets WriteTaskStarted and WriteTaskEnded callbacks around its
		// run.
		DeleteCommand = commandCreatorAsync.CreateAsyncDialogCommand(Delete, CanDelete, WriteTaskStarted, WriteTaskEnded).ObservesProperty(() => SelectedItem);

		_addButtonText = stringLocalizer["Hinzufuegen"];
		DeleteConfirmationText = stringLocalizer["MsgBoxDeleteEintrag"];
	}

	public DelegateCommand AddCommand { get; }

	public DelegateCommand EditCommand { get; }

	public DelegateCommand DeleteCommand { get; }

	public string AddButtonText
	{
		get => _addButtonText;
		set => SetProperty(ref _addButtonText, value);
	}

	/// <summary>
	/// Derived classes may replace the confirmation text but cannot read it back. Delete is its
	/// only reader.
	/// </summary>
	protected string DeleteConfirmationText { private get; set; }

	protected abstract void Add();

	protected virtual bool CanAdd() => true;

	protected abstract void Edit(TDto dto);

	protected virtual bool CanEdit() => SelectedItem != null;

	/// <summary>
	/// EditCommand runs this method. It throws if no item is selected at execute time, and
	/// otherwise passes the selection to the abstract Edit.
	/// </summary>
	private void Edit()
	{
		var dto = SelectedItem;
		if (dto == null)
			throw new ArgumentNullException(nameof(SelectedItem));
		Edit(dto);
	}

	protected virtual bool CanDelete() => SelectedItem != null;

	private async Task Delete()
	{
		// CanDelete is checked again at run time, so the question is only shown when an item is
		// still selected.
		var inputValid = CanDelete();
		if (inputValid)
			inputValid = await _messageBoxController.AskQuestionWithYesNoAsync(DeleteConfirmationText);

		if (inputValid)
		{
			try
			{
				await DeleteAsync(SelectedItem);
				// Selection is cleared only after a successful delete.
				SelectedItem = null;
			}
			catch (ValidationException e)
			{
				// Validation failures are shown as an information message. Any other exception
				// leaves the method before the refresh below.
				await _messageBoxController.ShowInformationAsync(e.GetAllMessagesJoined());
			}
			// This also runs after a validation failure, so the grid reloads in both cases.
			UpdateGridCommand.Execute();
		}
	}

	protected abstract Task DeleteAsync(TDto dto);
}
