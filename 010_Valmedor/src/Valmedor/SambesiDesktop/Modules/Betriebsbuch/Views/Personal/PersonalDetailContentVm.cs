/*
 * Supplies the autocomplete lists for editing one personnel entry. It requests person suggestions
 * scoped by the given anlageId and function suggestions from the backend at the same time. It then
 * loads both results into bindable collections and makes sure the model's current Person and
 * Funktion appear in them. Two flags, bound by the view, control whether duty start and duty end
 * are shown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiBackend.Shared;
using Prism.Regions;
using Flurl;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;

/// <summary>
///     Stellt den Inhalt der Ansicht für Personaleinträge zur Verfügung.
/// </summary>
public class PersonalDetailContentVm : DetailContentViewModel<BetriebsbuchPersonalDto>
{
  /// <summary>
  /// Backend client used for the two suggestion requests.
  /// </summary>
  private readonly ISambesiBackendClient _sambesiBackendClient;

  private bool _isDienstbeginnVisible;
  private bool _isDienstendeVisible;
  /// <summary>
  /// Filled by InitializeAutoCompleteAsync, which PersonalDetailVm calls only after Model has been
  /// set.
  /// </summary>
  public ObservableCollection<string> AllePersonen { get; } = [];
  public ObservableCollection<string> AlleFunktionen { get; } = [];

  public PersonalDetailContentVm(ISambesiBackendClient sambesiBackendClient)
  {
    _sambesiBackendClient = sambesiBackendClient;
  }

  /// <summary>
  ///     Gibt an, ob der Dienstbeginn angezeigt wird.
  /// </summary>
  public bool IsDienstbeginnVisible
  {
    get => _isDienstbeginnVisible;
    set => SetProperty(ref _isDienstbeginnVisible, value);
  }

  /// <summary>
  ///     Gibt an, ob das Dienstende angezeigt wird.
  /// </summary>
  public bool IsDienstendeVisible
  {
    get => _isDienstendeVisible;
    set => SetProperty(ref _isDienstendeVisible, value);
  }

  /// <summary>
  ///     Initialisiert die Autocomplete-Vorschläge für Person und Funktion.
  /// </summary>
  public async Task InitializeAutoCompleteAsync(int anlageId)
  {
    // The anlageId argument is sent as the AnlageKnotenId query parameter. The function request
    // below takes no filter, and both requests share the view model's CancellationToken.
    Task<IEnumerable<ValueDto<string>>> personSuggestionsTask = _sambesiBackendClient.GetListAsync<ValueDto<string>>(
      "betriebsbuch/betriebsbucheintrag/personal/person".SetQueryParam("AnlageKnotenId", anlageId), CancellationToken);

    Task<IEnumerable<ValueDto<string>>> funktionSuggestionsTask = _sambesiBackendClient.GetListAsync<ValueDto<string>>(
      "betriebsbuch/betriebsbucheintrag/personal/funktion", CancellationToken);

    // Both requests run concurrently. If either fails, WhenAll throws here and neither collection
    // is touched, so reading Result below never blocks.
    await Task.WhenAll(personSuggestionsTask, funktionSuggestionsTask);

    AllePersonen.Initialize(personSuggestionsTask.Result.Select(p => p.Value));
    // Keeps the saved value selectable even when the backend no longer suggests it, for example a
    // person not returned for this anlageId.
    if (!AllePersonen.Contains(Model.Person))
      AllePersonen.Add(Model.Person);

    AlleFunktionen.Initialize(funktionSuggestionsTask.Result.Select(f => f.Value));
    if (!AlleFunktionen.Contains(Model.Funktion))
      AlleFunktionen.Add(Model.Funktion);
  }
}
