/*
 * Loads one SachArbeitsentschaedigungDto into SachArbeitsentschaedigungContentVm for either adding
 * or editing. For adding, it reads the contract and type ids from the navigation parameters, then
 * fetches the defaults for that contract and the templates for that type. For editing, it fetches
 * the stored record first, because the next three requests need ids from it, and then runs those
 * three requests at the same time. Both paths set the add and edit titles from the type id and
 * assign Model only after the parties and template list are filled. A mode change decides whether
 * the content's properties can be edited.
 */
using Flurl;
using Prism.Regions;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;
using Valmedor.Common.Prism.Core.Commands;
using System.Linq;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

public class SachArbeitsentschaedigungDetailVm : AddEditDetailViewModel<SachArbeitsentschaedigungDto>
{
    /// <summary>
    /// Kept here as well as passed to the base class, because the load overrides below make their
    /// own requests with it.
    /// </summary>
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocVertragsmanagement> _localizer;

    public SachArbeitsentschaedigungDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
        SachArbeitsentschaedigungContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigationService navigationService,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocVertragsmanagement> localizer) : base(commandCreatorAsync, commandCreator,
        contentViewModel, messageBoxController, coreLocalizer, navigationService, sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _localizer = localizer;
    }

    /// <summary>
    /// The load methods below build their URLs from literals rather than from this property.
    /// </summary>
    public override string BackendUrl => "vertragsmanagement/entschaedigung/sacharbeitsentschaedigung";

    public override async Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        // If the content view model is any other type, nothing is loaded and no error is raised.
        if (ContentViewModel is not SachArbeitsentschaedigungContentVm sachArbeitsentschaedigungContentVm)
            return;

        // Both parameters must hold boxed ints, or these unboxing casts throw.
        var vertragId = (int)navigationParameters["VertragDtoId"];
        var entschaedigungTypId = (int)navigationParameters["EntschaedigungDtoEntschaedigungTypId"];
        
        // SetQueryParam appends the contract id as a query string, so contract id 42 requests
        // ".../default?VertragId=42".
        var entschaedigungDefaultDto = await _sambesiBackendClient
            .GetSingleAsync<SachArbeitsentschaedigungDefaultDto>("vertragsmanagement/entschaedigung/sacharbeitsentschaedigung/default".SetQueryParam("VertragId", vertragId), CancellationToken);
        // These two requests run one after the other, unlike the parallel requests in the edit
        // path.
        var entschaedigungsvorlagen = await _sambesiBackendClient
            .GetAsync<EntschaedigungsvorlageListDto>($"einstellungen/entschaedigungsvorlage?entschaedigungsTypId={entschaedigungTypId}", CancellationToken);

        // The type id from navigation replaces whatever type the defaults carried, so the new
        // record keeps the type it was opened for.
        entschaedigungDefaultDto.SachArbeitsentschaedigung.EntschaedigungTypId = entschaedigungTypId;
        sachArbeitsentschaedigungContentVm.VertragStartDatum = entschaedigungDefaultDto.VertragsabschlussDatum;
        // The Mandant becomes the single party on one side, and every Vertragspartner from the
        // defaults is offered on the other.
        sachArbeitsentschaedigungContentVm.UpdateMandantVertragspartner(
            new EntschaedigungContentVm<SachArbeitsentschaedigungDto>.EntschaedigungsGeberNehmer(entschaedigungDefaultDto.Mandant.Id, entschaedigungDefaultDto.Mandant.Bezeichnung),
            entschaedigungDefaultDto.Vertragspartner.Select(vp => new EntschaedigungContentVm<SachArbeitsentschaedigungDto>.EntschaedigungsGeberNehmer(vp.Id, vp.Bezeichnung)));
        // The titles are set before Model is assigned, so they are in place when the content shows
        // the record.
        SetAddAndEditTitle(entschaedigungTypId);
        sachArbeitsentschaedigungContentVm.Entschaedigungsvorlagen.Initialize(entschaedigungsvorlagen);
        // Assigned last, so the record reaches a content view model whose parties and templates
        // are already filled.
        sachArbeitsentschaedigungContentVm.Model = entschaedigungDefaultDto.SachArbeitsentschaedigung;
    }

    /// <summary>
    /// Chooses both titles from the type id; for any id other than the two enum values, the titles
    /// stay as they were.
    /// </summary>
    private void SetAddAndEditTitle(int entschaedigungTypId)
    {
        if (entschaedigungTypId == (int) EEntschaedigungTyp.Sachentschaedigung)
        {
            AddTitle = _localizer["TitelNeueSachentschaedigung"];
            EditTitle = _localizer["TitelEditSachentschaedigung"];
        }
        else if (entschaedigungTypId == (int) EEntschaedigungTyp.Arbeitsentschaedigung)
        {
            AddTitle = _localizer["TitelNeueArbeitsentschaedigung"];
            EditTitle = _localizer["TitelEditArbeitsentschaedigung"];
        }
    }

    public override async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
    {
        if (ContentViewModel is not SachArbeitsentschaedigungContentVm sachArbeitsentschaedigungContentVm)
            return;

        var entschaedigungDto = await _sambesiBackendClient
            .GetSingleAsync<SachArbeitsentschaedigungDto>($"vertragsmanagement/entschaedigung/sacharbeitsentschaedigung/{id}", CancellationToken);

        SetAddAndEditTitle(entschaedigungDto.EntschaedigungTypId);
        // These tasks start without awaiting, so the three requests run concurrently, and they can
        // start only after the record above supplies the contact ids and type id.
        var entschaedigungsGeberTask = _sambesiBackendClient
            .GetSingleAsync<KontaktMinAnzeigeDto>($"verwaltung/kontakt/{entschaedigungDto.EntschaedigungsgeberKontaktId}/minanzeige", CancellationToken);
        var entschaedigungsNehmerTask = _sambesiBackendClient
            .GetSingleAsync<KontaktMinAnzeigeDto>($"verwaltung/kontakt/{entschaedigungDto.EntschaedigungsnehmerKontaktId}/minanzeige", CancellationToken);
        var alleEntschaedigungsvorlagenTask = _sambesiBackendClient
            .GetAsync<EntschaedigungsvorlageListDto>($"einstellungen/entschaedigungsvorlage?entschaedigungsTypId={entschaedigungDto.EntschaedigungTypId}", CancellationToken);

        await Task.WhenAll(entschaedigungsGeberTask, entschaedigungsNehmerTask, alleEntschaedigungsvorlagenTask);

        // After WhenAll, reading Result returns at once instead of blocking.
        var entschaedigungsGeber = new EntschaedigungContentVm<SachArbeitsentschaedigungDto>.EntschaedigungsGeberNehmer(entschaedigungsGeberTask.Result!.Id, entschaedigungsGeberTask.Result!.Bezeichnung);
        var entschaedigungsNehmer = new EntschaedigungContentVm<SachArbeitsentschaedigungDto>.EntschaedigungsGeberNehmer(entschaedigungsNehmerTask.Result!.Id, entschaedigungsNehmerTask.Result!.Bezeichnung);

        // Under the Nehmer perspective the giver fills the Mandant slot and the receiver is the
        // only partner. Under any other perspective the two swap places.
        if (entschaedigungDto.EntschaedigungPerspektiveTypId == (int) EEntschaedigungPerspektiveTyp.Nehmer)
        {
            sachArbeitsentschaedigungContentVm.UpdateMandantVertragspartner(entschaedigungsGeber, new []{entschaedigungsNehmer});
        }
        else
        {
            sachArbeitsentschaedigungContentVm.UpdateMandantVertragspartner(entschaedigungsNehmer, new []{entschaedigungsGeber});
        }

        // First throws if the stored template id is missing from the list fetched for this type.
        var entschaedigungsvorlage = alleEntschaedigungsvorlagenTask.Result!.First(ev => ev.Id == entschaedigungDto.EntschaedigungsvorlageId);
        // The list is narrowed to the stored template, so it is the only one that can be selected
        // while editing.
        sachArbeitsentschaedigungContentVm.Entschaedigungsvorlagen.Initialize(new[] { entschaedigungsvorlage });
        sachArbeitsentschaedigungContentVm.SelectedEntschaedigungsvorlage = entschaedigungsvorlage;
        sachArbeitsentschaedigungContentVm.Model = entschaedigungDto;
    }

    public override void OnModeChanged(EDetailViewMode viewMode)
    {
        if (ContentViewModel is not SachArbeitsentschaedigungContentVm sachArbeitsentschaedigungContentVm)
            return;

        // Properties can be edited only in AddMode; every other mode disables them.
        sachArbeitsentschaedigungContentVm.IsPropertyEnabled = viewMode == EDetailViewMode.AddMode;
    }
}
