/*
 * Loads one task execution from the backend by task id into the shared content view model, warns
 * before saving when measurements are missing or fall outside their limits, and posts the edited
 * model back to the same backend path. The Messwerte tab header and visibility are computed from
 * that model on each read, so LoadAsync raises their change notifications after replacing it.
 * ConfirmSaveAsync returns false as soon as the user answers No to either warning, and true
 * otherwise.
 */
using Flurl;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;

/// <summary>
/// ViewModel für die Detailansicht der Pendenzenerfassung
/// </summary>
public class PendenzDurchfuehrungDetailVm : EditDetailViewModel<AufgabeDurchfuehrenDto>
{
    private readonly IMessageBoxController _messageBoxController;
    private readonly ISambesiBackendClient _backendClient;
    private readonly IValmedorStringLocalizer<strings.LocInstandhaltung> _localizer;

    public PendenzDurchfuehrungDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        AufgabeDurchfuehrungDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        INavigationService navigationService,
        ISambesiBackendClient backendClient,
        IValmedorStringLocalizer<strings.LocInstandhaltung> localizer
    )
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService)
    {
        _messageBoxController = messageBoxController;
        _backendClient = backendClient;
        _localizer = localizer;

        // SaveCommand and SaveAndCloseCommand refer to the same command, so saving here also takes
        // the save-and-close path.
        SaveCommand = SaveAndCloseCommand;
    }

    #region Tabs

    private Microsoft.UI.Xaml.Controls.NavigationViewItem? _selectedNavigationViewItem;
    public Microsoft.UI.Xaml.Controls.NavigationViewItem? SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set => SetProperty(ref _selectedNavigationViewItem, value);
    }

    /// <summary>
    /// The header is the localized format text filled with the current measurement count, e.g. 3
    /// for three Messwerte; the UI only sees a new value after a change notification.
    /// </summary>
    public string TabHeaderMesswerte => _localizer[nameof(strings.LocInstandhaltung.TabHeaderMesswerteWithAnzahl), this.ContentViewModel.Model.Messwerte.Count];

    public bool IsMesswerteSichtbar => this.ContentViewModel.Model.Messwerte.Any();

    #endregion

    protected override bool HasChanges()
    {
        return true; // when adding documents, there is no information in this VM about the changes/saved state
    }

    // Load
    private const string BackendUrl = "instandhaltung/pendenzDurchfuehren";

    protected override async Task LoadAsync(int id)
    {
        // For an id of 42 the request goes to
        // instandhaltung/pendenzDurchfuehren/default?AufgabeId=42; the id is an int, so the
        // null-removal option never drops it.
        var url = (Url)$"{BackendUrl}/default";
        url.SetQueryParam("AufgabeId", id, NullValueHandling.Remove);

        var result = await _backendClient.GetSingleAsync<AufgabeDurchfuehrenDto>(url, CancellationToken);

        ContentViewModel.Model = result;

        // refresh properties for tabs
        RaisePropertyChanged(nameof(TabHeaderMesswerte));
        RaisePropertyChanged(nameof(IsMesswerteSichtbar));
    }

    // Save
    public override async Task<bool> ConfirmSaveAsync()
    {
        var hasMesswerteOhneErfassung = ContentViewModel.Model.Messwerte.Any(m => m.MessdatenValue == null);

        if (hasMesswerteOhneErfassung)
        {
            // The flag is inverted from the answer: Yes (save anyway) clears it and the check
            // passes, while No keeps it set and the method returns false.
            hasMesswerteOhneErfassung = !await _messageBoxController.AskQuestionWithYesNoAsync(_localizer["MsgBoxWarningNichtAlleMesswerteErfasst"]); // yes = speichern trotzdem
        }

        if (hasMesswerteOhneErfassung)
        {
            return false;
        }

        // This check only applies when the task is set to AbgeschlossenOk, and any measurement
        // whose limit status is neither KeinGrenzwert nor MessungImGrenzbereich triggers the
        // second warning; e.g. AbgeschlossenOk with one such measurement asks, while any other
        // task status skips the question.
        var isResultMesswertAusserhalbGrenzwertAufgabeTrotzdemOk = ContentViewModel.Model.AufgabeStatusId == EJobStatus.AbgeschlossenOk &&
                                                                   ContentViewModel.Model.Messwerte.Any(m => m.GrenzwertStatus is not (EGrenzwertStatus.KeinGrenzwert or EGrenzwertStatus.MessungImGrenzbereich));
        if (isResultMesswertAusserhalbGrenzwertAufgabeTrotzdemOk)
        {
            isResultMesswertAusserhalbGrenzwertAufgabeTrotzdemOk = !await _messageBoxController.AskQuestionWithYesNoAsync(_localizer["MsgBoxWarningMesswertAusserhalbGrenzwertAufgabeTrotzdemOk"]); // yes = speichern trotzdem
        }

        if (isResultMesswertAusserhalbGrenzwertAufgabeTrotzdemOk)
        {
            return false;
        }

        return true;
    }

    public override async Task<AufgabeDurchfuehrenDto?> SaveOnBackgroundThreadAsync(AufgabeDurchfuehrenDto dto)
    {
        // Posts the content view model's current model to the base backend path and returns null
        // rather than a reloaded dto.
        await _backendClient.PostAsync(BackendUrl, ContentViewModel.Model, CancellationToken);

        return null;
    }
}
