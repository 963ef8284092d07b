using System.Collections.ObjectModel;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Windows.Storage;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

/// <summary>
/// Base of the document lists of the sidebar: the list commands plus add link, open, save file and adding dropped
/// files; the subclass says where the documents come from and go to.
/// </summary>
public abstract class DokumentListBaseVm : ContainerAddEditDeleteListViewModel<DokumentSidebarListDto>
{
    private EDokumentVerwendungszweck? _verwendungszweckFilter;
    private string _dokumenteTitle = string.Empty;
    private IEnumerable<DokumentSidebarListDto>? _selectedDokumente;

    protected DokumentListBaseVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<LocCore> stringLocalizer,
        IMessageBoxController messageBoxController,
        IUiStateManager uiStateManager)
        : base(commandCreator, commandCreatorAsync, messageBoxController, stringLocalizer, uiStateManager)
    {
        StringLocalizer = stringLocalizer;
        AddLinkCommand = commandCreator.CreateCommand(AddLink, CanAddLink);
        OpenCommand = commandCreatorAsync.CreateAsyncCommand(OpenAsync, CanOpen, AsyncTaskStarted, AsyncTaskEnded);
        SaveFileCommand = commandCreatorAsync.CreateAsyncCommand(SaveFileAsync, CanSaveFile, AsyncTaskStarted, AsyncTaskEnded);
        AddStorageFilesCommand = commandCreatorAsync.CreateAsyncCommand<IEnumerable<StorageFile>>(AddStorageFiles);
        _dokumenteTitle = stringLocalizer[LocCore.DokumenteTitle];
    }

    public DelegateCommand AddLinkCommand { get; }

    public DelegateCommand OpenCommand { get; }

    public DelegateCommand SaveFileCommand { get; }

    /// <summary>
    /// Adds files dropped on the list.
    /// </summary>
    public DelegateCommand<IEnumerable<StorageFile>> AddStorageFilesCommand { get; }

    protected IValmedorStringLocalizer<LocCore> StringLocalizer { get; }

    public EDokumentVerwendungszweck? VerwendungszweckFilter
    {
        get => _verwendungszweckFilter;
        set => SetProperty(ref _verwendungszweckFilter, value);
    }

    public string DokumenteTitle
    {
        get => _dokumenteTitle;
        set => SetProperty(ref _dokumenteTitle, value);
    }

    /// <summary>
    /// The documents selected in the grid (several may be selected).
    /// </summary>
    public IEnumerable<DokumentSidebarListDto>? SelectedDokumente
    {
        get => _selectedDokumente;
        set
        {
            if (SetProperty(ref _selectedDokumente, value))
            {
                DeleteCommand.RaiseCanExecuteChanged();
                EditCommand.RaiseCanExecuteChanged();
                OpenCommand.RaiseCanExecuteChanged();
                SaveFileCommand.RaiseCanExecuteChanged();
            }
        }
    }

    /// <summary>
    /// A single selection in the grid is the selection of documents too.
    /// </summary>
    protected override void OnSelectedItemChanged()
    {
        base.OnSelectedItemChanged();
        SelectedDokumente = SelectedItem is null ? [] : [SelectedItem];
    }

    protected override bool CanDelete() => SelectedDokumente?.Any() == true;

    protected override bool CanEdit() => SelectedDokumente?.Count() == 1;

    protected virtual bool CanOpen() => SelectedDokumente?.Count() == 1;

    /// <summary>
    /// As in DokumentListVm, the sidebar list does not edit documents (the Dokumente module does).
    /// </summary>
    protected override void Edit(DokumentSidebarListDto dto)
    { }

    protected abstract bool CanAddLink();

    protected abstract void AddLink();

    protected abstract Task OpenAsync();

    protected abstract bool CanSaveFile();

    protected abstract Task SaveFileAsync();

    protected abstract Task AddStorageFiles(IEnumerable<StorageFile> storageFiles);
}
