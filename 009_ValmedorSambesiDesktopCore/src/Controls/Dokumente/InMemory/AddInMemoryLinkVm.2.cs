namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;


using Prism.Commands;
using Prism.Regions;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

/// <summary>
/// ViewModel für das Hinzufügen eines Links im InMemory-Modus (Prozessmodul).
/// Gibt den Link über einen Callback zurück, ohne ihn im Backend zu speichern.
/// </summary>
public class AddInMemoryLinkVm : AddLinkBaseVm
{
    private Action<DokumentLinkDto>? _confirmedCallbackAction;

    /// <summary>
    /// Initializes a new instance of the <see cref="AddInMemoryLinkVm"/> class.
    /// </summary>
    /// <param name="commandCreatorAsync"></param>
    /// <param name="commandCreator"></param>
    /// <param name="dokumenteService"></param>
    /// <param name="navigator"></param>
    /// <param name="stringLocalizer"></param>
    /// <param name="messageBoxController"></param>
    public AddInMemoryLinkVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        IDokumenteService dokumenteService,
        INavigator navigator,
        IValmedorStringLocalizer<LocCore> stringLocalizer,
        IMessageBoxController messageBoxController)
        : base(commandCreatorAsync, commandCreator, dokumenteService, navigator, messageBoxController, stringLocalizer)
    {
        // The async command is built here rather than in the base class, so it uses this class's
        // AddLinkAndCloseAsync and CanAddLink overrides.
        SelectAndCloseCommand = commandCreatorAsync.CreateAsyncCommand(AddLinkAndCloseAsync, CanAddLink, AsyncTaskStarted, AsyncTaskEnded);
    }

    /// <summary>
    /// Auswählen und schließen Command.
    /// </summary>
    public DelegateCommand SelectAndCloseCommand { get; }

    /// <summary>
    /// Prüft ob das Hinzufügen erlaubt ist.
    /// </summary>
    /// <returns></returns>
    protected override bool CanAddLink() => true;

    /// <summary>
    /// Erstellt das DokumentLinkDto aus den aktuellen Eingabefeldern.
    /// </summary>
    /// <returns></returns>
    private DokumentLinkDto CreateDokumentLinkDto() => new()
    {
        Bezeichnung = string.IsNullOrWhiteSpace(LinkBezeichnung) ? null : LinkBezeichnung,
        Url = LinkUrl
    };

    /// <summary>
    /// Fügt den Link hinzu und schließt das Formular.
    /// </summary>
    /// <returns></returns>
    protected override Task AddLinkAndCloseAsync()
    {
        // Old messages are cleared first so a retry shows only the errors from this attempt.
        Fehlermeldungen.Clear();

        // A whitespace-only label becomes null, so it is validated and later stored as having no
        // label, not as blank text.
        var linkDto = CreateDokumentLinkDto();
        linkDto.ValidateAll();

        Fehlermeldungen.AddRange(linkDto.GetErrors(nameof(DokumentLinkDto.Bezeichnung)).OfType<string>());
        Fehlermeldungen.AddRange(linkDto.GetErrors(nameof(DokumentLinkDto.Url)).OfType<string>());

        // If any validation message exists, the view stays open and nothing is passed to the
        // callback.
        if (Fehlermeldungen.Count != 0)
        {
            return Task.CompletedTask;
        }

        // The callback is the only way the link reaches the list; if no callback was passed, the
        // link is quietly dropped.
        _confirmedCallbackAction?.Invoke(linkDto);

        ResetFields();

        // Fields are reset before navigating back, so reopening the view starts empty.
        Navigator.NavigateBack(BackwardNavigationOptions.InMainRegion());

        return Task.CompletedTask;
    }

    /// <summary>
    /// Lädt Parameter und Dokument-Anzeige-Daten.
    /// </summary>
    /// <param name="navigationParameters"></param>
    /// <returns></returns>
    protected override async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        await base.InitializeAsync(navigationParameters);

        // A missing or wrongly typed parameter leaves the callback null instead of throwing.
        _confirmedCallbackAction = navigationParameters["ConfirmedCallbackAction"] as Action<DokumentLinkDto>;

        await UpdateDokumenteDisplayPropertiesAsync();
    }
}
