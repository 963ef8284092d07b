/*
 * Drives adding or editing one personnel entry that belongs to a Betriebsbuch entry.
 * BetriebsbuchEintragId and AnlageId come from the navigation parameters, and the backend URL, the
 * default-model query and the autocomplete queries are all built from them, so they must be taken
 * before any loading. When adding, the overload that takes parameters only stores the ids, and the
 * parameterless overload fetches a default model. When editing, the base class loads the model. In
 * both cases the shared PersonalDetailContentVm then fills its suggestion lists from the same
 * AnlageId.
 */
using System;
using System.Threading.Tasks;
using Flurl;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiBackend.Shared;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using LocCore = Valmedor.SambesiDesktop.Core.strings.LocCore;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;

/// <summary>
///     Stellt das ViewModel zur Verfügung um einen Personaleintrag zu bearbeiten.
/// </summary>
public class PersonalDetailVm : AddEditDetailViewModel<BetriebsbuchPersonalDto>
{
  /// <summary>
  /// Kept for the default-model request and the subtitle lookup; the base receives the same
  /// instance.
  /// </summary>
  private readonly ISambesiBackendClient _sambesiBackendClient;
  private readonly CommandCreatorAsync _commandCreatorAsync;

  /// <summary>
  /// Both ids stay 0 until TakeIds copies them from the navigation parameters.
  /// </summary>
  private int _betriebsbuchEintragId;
  private int _anlageId;
  private string _subTitle;

  public PersonalDetailVm(
    CommandCreatorAsync commandCreatorAsync,
    CommandCreator commandCreator,
    PersonalDetailContentVm contentViewModel,
    IMessageBoxController messageBoxController,
    IValmedorStringLocalizer<LocCore> coreLocalizer,
    INavigator navigator,
    ISambesiBackendClient sambesiBackendClient,
    IValmedorStringLocalizer<LocBetriebsbuch> stringLocalizer) :
    base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator,
      sambesiBackendClient)
  {
    _sambesiBackendClient = sambesiBackendClient;
    _commandCreatorAsync = commandCreatorAsync;

    // The base chooses between these localized titles depending on whether an entry is being added
    // or edited.
    AddTitle = stringLocalizer["TitleNeuerPersonaleintrag"];
    EditTitle = stringLocalizer["TitlePersonaleintragBearbeiten"];
  }

  /// <summary>
  ///     Die Id des Betriebsbucheintrags, für den ein Personaleintrag erstellt oder bearbeitet wird.
  /// </summary>
  public int BetriebsbuchEintragId
  {
    get => _betriebsbuchEintragId;
    set => SetProperty(ref _betriebsbuchEintragId, value);
  }

  /// <summary>
  ///     Die Id der Anlage, für die der Eintrag erstellt wird.
  /// </summary>
  public int AnlageId
  {
    get => _anlageId;
    set => SetProperty(ref _anlageId, value);
  }

  /// <summary>
  ///     Der Untertitel der Ansicht.
  /// </summary>
  public string SubTitle
  {
    get => _subTitle;
    set => SetProperty(ref _subTitle, value);
  }

  /// <inheritdoc />
  public override string BackendUrl => $"betriebsbuch/betriebsbucheintrag/{BetriebsbuchEintragId}/personal";

  /// <summary>
  /// The constructor passes a PersonalDetailContentVm to the base as its content view model, and
  /// this cast relies on that.
  /// </summary>
  private PersonalDetailContentVm PersonalDetailContentVm => (PersonalDetailContentVm)ContentViewModel;

  /// <summary>
  /// An AnlageId of 0 or less skips the request, leaving the name null. Otherwise the name is the
  /// NummerBezeichnung of the AnlageKnoten with that id.
  /// </summary>
  private async Task InitializeSubTitle(DateTime? betriebsbuchDatum)
  {
    string anlageBezeichnung = AnlageId <= 0
      ? null
      : (await _sambesiBackendClient.GetSingleAsync<AnlageKnotenNummerBezeichnungDto>(
        $"verwaltung/anlageknoten/{AnlageId}/knotennummerbezeichnung",
        CancellationToken)).NummerBezeichnung;

    // With both a name and a date the result is "name - shortdate". With only the name it is the
    // name, with only the date it is the short date, and with neither it is null.
    SubTitle = anlageBezeichnung is null
      ? betriebsbuchDatum?.ToShortDateString()
      : betriebsbuchDatum is null
        ? anlageBezeichnung
        : $"{anlageBezeichnung} - {betriebsbuchDatum.Value.ToShortDateString()}";
  }

  /// <inheritdoc />
  public override Task LoadForAddAsync(NavigationParameters navigationParameters)
  {
    // Only stores the ids; the model itself is loaded by the parameterless overload.
    TakeIds(navigationParameters);
    return Task.CompletedTask;
  }

  /// <summary>
  ///     Übernimmt die Ids des Betriebsbucheintrags und der Anlage aus den Navigationsparametern.
  /// </summary>
  private void TakeIds(NavigationParameters navigationParameters)
  {
    BetriebsbuchEintragId = navigationParameters.GetValue<int>(nameof(BetriebsbuchEintragId));
    AnlageId = navigationParameters.GetValue<int>(nameof(AnlageId));
  }

  /// <inheritdoc />
  public override async Task LoadForAddAsync()
  {
    // Uses AnlageId as already set, so TakeIds must have run before this; otherwise the query is
    // sent with AnlageId 0.
    PersonalDetailContentVm.Model = await _sambesiBackendClient.GetSingleAsync<BetriebsbuchPersonalDto>(
      $"betriebsbuch/betriebsbucheintrag/personal/default".SetQueryParam("AnlageId", AnlageId), CancellationToken);

    await PersonalDetailContentVm.InitializeAutoCompleteAsync(AnlageId);
  }

  /// <inheritdoc />
  public override async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
  {
    // BackendUrl is built from BetriebsbuchEintragId, so the ids are set before
    // base.LoadForEditAsync runs.
    TakeIds(navigationParameters);
    await base.LoadForEditAsync(id, navigationParameters);
    // Runs after the base load so that Model is present when its Person and Funktion are added to
    // the suggestion lists.
    await PersonalDetailContentVm.InitializeAutoCompleteAsync(AnlageId);
  }
}
