/*
 * Add/edit detail view model for a single Messwert. For a new record, LoadForAddAsync takes the
 * plant node id from the navigation parameters and fetches a prefilled default DTO from the
 * backend. It places that DTO on the content view model. MessdatenAnzeigenCommand is enabled only
 * in Edit mode, and OnModeChanged re-queries its CanExecute so the command follows mode switches.
 * Executing it opens a nested Messdaten detail in "MainRegion" for the current record.
 * IsSambesiApiLizenziert passes through a licence flag from the user configuration.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public class MesswertDetailVm : AddEditDetailViewModel<MesswertDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
    private readonly IDetailAnsichtService _detailAnsichtService;

    public MesswertDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
                            MesswertDetailContentVm contentViewModel, IMessageBoxController messageBoxController,
                            IValmedorStringLocalizer<LocCore> coreLocalizer, INavigationService navigationService,
                            ISambesiBackendClient sambesiBackendClient, IBenutzerInfoService benutzerInfoService,
                            IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer,
                            IDetailAnsichtService detailAnsichtService)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigationService,
               sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
        _stringLocalizer = stringLocalizer;
        _detailAnsichtService = detailAnsichtService;

        MessdatenAnzeigenCommand = commandCreator.CreateCommand(MessdatenAnzeigen, CanMessdatenAnzeigen);

        AddTitle = _stringLocalizer[nameof(LocInstandhaltung.HeaderNeuerMesswert)];
        EditTitle = _stringLocalizer[nameof(LocInstandhaltung.HeaderMesswertBearbeiten)];
    }

    public override string BackendUrl => "instandhaltung/messwert";

    /// <summary>
    /// This is read on every access from the current user's configuration rather than cached.
    /// </summary>
    public bool IsSambesiApiLizenziert => _benutzerInfoService.Konfiguration.IsSambesiApiLizenziert;

    public DelegateCommand MessdatenAnzeigenCommand { get; }

    public override async Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        // The caller must supply this key with a boxed int; a missing key or another type makes
        // the unboxing cast throw.
        int anlageKnotenId = (int)navigationParameters["AnlageKnotenId"];

        // For example, node id 42 yields "instandhaltung/messwert/default?AnlageKnotenId=42" via
        // Flurl's SetQueryParam. The returned DTO replaces the content model.
        ContentViewModel.Model = await _sambesiBackendClient.GetSingleAsync<MesswertDto>($"{BackendUrl}/default".SetQueryParam("AnlageKnotenId", anlageKnotenId), CancellationToken);
    }

    public override void OnModeChanged(EDetailViewMode viewMode)
    {
        // A DelegateCommand re-evaluates CanMessdatenAnzeigen only when this is raised, so without
        // it the command would keep its state from the previous mode.
        MessdatenAnzeigenCommand.RaiseCanExecuteChanged();
    }

    public void MessdatenAnzeigen()
    {
        // The list holds one entry copying just Id and Bezeichnung of the current model. It is
        // passed under the key "MesswertMinAnzeigeDto".
        List<MesswertMinAnzeigeDto> messwerte = new List<MesswertMinAnzeigeDto>() { new MesswertMinAnzeigeDto() { Id = ContentViewModel.Model.Id, Bezeichnung = ContentViewModel.Model.Bezeichnung } };
        NavigationParameters navParams = new NavigationParameters { { nameof(MesswertMinAnzeigeDto), messwerte} };

        _detailAnsichtService.OpenEditNestedDetail<ContainerInstandhaltungMessdaten, MesswertDetailVm>("MainRegion", ContentViewModel.Model.Id, navParams);
    }

    public bool CanMessdatenAnzeigen()
    {
        // Add mode and any other mode return false; only Edit enables the command.
        return ViewMode == EDetailViewMode.Edit;
    }
}
