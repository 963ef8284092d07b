/*
 * A detail view model that loads a financial compensation record for adding or editing and
 * configures its content view model. In add mode it reads a contract id from the navigation
 * parameters and fetches a default record for that contract, which supplies the contract start
 * date, the Mandant, the possible contracting parties and the initial model. In edit mode it
 * fetches the record by id, then fetches both contact summaries concurrently and derives Mandant
 * and counterparty from the record's perspective. Both loaders do nothing if the content view
 * model is not a FinanzentschaedigungContentVm, and both set the model only after the parties.
 * Mode changes make properties editable only while adding.
 */
using Flurl;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

public class FinanzentschaedigungDetailVm : AddEditDetailViewModel<FinanzentschaedigungDto>
{
    /// <summary>
    /// Kept as its own field, although the base also receives the client, because the loaders below
    /// issue requests of their own.
    /// </summary>
    private readonly ISambesiBackendClient _sambesiBackendClient;

    public FinanzentschaedigungDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, FinanzentschaedigungContentVm contentViewModel,
        IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocCore> coreLocalizer, INavigationService navigationService,
        ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocVertragsmanagement> localizer) : base(commandCreatorAsync, commandCreator, contentViewModel,
        messageBoxController, coreLocalizer, navigationService, sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        AddTitle = localizer["TitelNeueFinanzentschaedigung"];
        EditTitle = localizer["TitelEditFinanzentschaedigung"];
    }

    /// <summary>
    /// Base route for this record type; the default and by-id reads below use the same path as a
    /// prefix.
    /// </summary>
    public override string BackendUrl => "vertragsmanagement/entschaedigung/finanzentschaedigung";

    public override async Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        // If a different content view model is supplied, loading silently does nothing.
        if ( ContentViewModel is not FinanzentschaedigungContentVm finanzentschaedigungContentVm )
            return;

        // The cast unboxes directly, so the parameter must hold a boxed int; any other type
        // throws.
        var entschaedigungStammVertragId = (int)navigationParameters["VertragDtoId"];

        // SetQueryParam appends the contract id, e.g. id 42 gives
        // ".../finanzentschaedigung/default?VertragId=42".
        var finanzentschaedigungDefaultDto =
            await _sambesiBackendClient.GetSingleAsync<FinanzentschaedigungDefaultDto>(
                "vertragsmanagement/entschaedigung/finanzentschaedigung/default".SetQueryParam("VertragId", entschaedigungStammVertragId),
                CancellationToken);

        finanzentschaedigungContentVm.VertragStartDatum = finanzentschaedigungDefaultDto.VertragsabschlussDatum;

        // The Mandant is a single entry, while the contracting parties are passed as a lazily
        // projected sequence that is evaluated only when the callee enumerates it.
        finanzentschaedigungContentVm.UpdateMandantVertragspartner(
            new FinanzentschaedigungContentVm.EntschaedigungsGeberNehmer(finanzentschaedigungDefaultDto.Mandant.Id,
                finanzentschaedigungDefaultDto.Mandant.Bezeichnung),
            finanzentschaedigungDefaultDto.Vertragspartner.Select(vp => new FinanzentschaedigungContentVm.EntschaedigungsGeberNehmer(vp.Id, vp.Bezeichnung)));

        finanzentschaedigungContentVm.Model = finanzentschaedigungDefaultDto.Finanzentschaedigung;
    }

    public override async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
    {
        if ( ContentViewModel is not FinanzentschaedigungContentVm finanzentschaedigungContentVm )
            return;

        var entschaedigungDto =
            await _sambesiBackendClient.GetSingleAsync<FinanzentschaedigungDto>($"vertragsmanagement/entschaedigung/finanzentschaedigung/{id}", CancellationToken);

        // Both contact reads are started before either is awaited, so they run concurrently;
        // WhenAll faults if either request fails.
        var entschaedigungsGeberTask = _sambesiBackendClient.GetSingleAsync<KontaktMinAnzeigeDto>($"verwaltung/kontakt/{entschaedigungDto.EntschaedigungsgeberKontaktId}/minanzeige", CancellationToken);
        var entschaedigungsNehmerTask = _sambesiBackendClient.GetSingleAsync<KontaktMinAnzeigeDto>($"verwaltung/kontakt/{entschaedigungDto.EntschaedigungsnehmerKontaktId}/minanzeige", CancellationToken);
        await Task.WhenAll(entschaedigungsGeberTask, entschaedigungsNehmerTask);

        // Result does not block here because WhenAll has already completed both tasks.
        var entschaedigungsGeber = new FinanzentschaedigungContentVm.EntschaedigungsGeberNehmer(entschaedigungsGeberTask.Result.Id, entschaedigungsGeberTask.Result.Bezeichnung);
        var entschaedigungsNehmer = new FinanzentschaedigungContentVm.EntschaedigungsGeberNehmer(entschaedigungsNehmerTask.Result.Id, entschaedigungsNehmerTask.Result.Bezeichnung);

        // Only the Nehmer perspective treats the contracting party as the payer; every other id,
        // including unknown ones, falls to the payee branch. The other contact becomes the single
        // counterparty.
        if (entschaedigungDto.EntschaedigungPerspektiveTypId == (int)EEntschaedigungPerspektiveTyp.Nehmer)
        {
            // Mandant ist der Entschädigungsgeber
            finanzentschaedigungContentVm.UpdateMandantVertragspartner(entschaedigungsGeber, new List<FinanzentschaedigungContentVm.EntschaedigungsGeberNehmer>{entschaedigungsNehmer});
        }
        else
        {
            // Mandant ist der Entschädigungsnehmer
            finanzentschaedigungContentVm.UpdateMandantVertragspartner(entschaedigungsNehmer, new List<FinanzentschaedigungContentVm.EntschaedigungsGeberNehmer>{entschaedigungsGeber});
        }

        // The loaded record becomes the model only after the Mandant and counterparty have been
        // set.
        finanzentschaedigungContentVm.Model = entschaedigungDto;
    }

    public override void OnModeChanged(EDetailViewMode viewMode)
    {
        if ( ContentViewModel is not FinanzentschaedigungContentVm finanzentschaedigungContentVm )
            return;

        // AddMode gives true; every other mode, edit included, gives false, which locks the
        // properties.
        finanzentschaedigungContentVm.IsPropertyEnabled = viewMode == EDetailViewMode.AddMode;
    }
}
