/*
 * A view model base for editing a compensation entry: it loads lookup lists from the backend,
 * offers month and day choices for the due date, and fills the giver and receiver lists from a
 * mandant and the contract partners according to the chosen perspective. Every Selected* property
 * stores only an id, or a month number, in the model and finds the matching list item again on
 * read. ModelOnPropertyChanged is the hub: model changes rebuild dependent lists, adjust ids,
 * raise the derived properties and, for due-date inputs, ask the backend for the next due date.
 * UpdateMandantVertragspartner must supply the parties before the perspective can fill the giver
 * and receiver lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Flurl;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.TypenTabellen;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

public abstract class EntschaedigungContentVm<TEntschaedigungDto> : DetailContentViewModel<TEntschaedigungDto>
    where TEntschaedigungDto : EntschaedigungDto, new()
{
    private readonly ISambesiBackendClient _backendClient;
    private readonly CommandCreatorAsync _commandCreatorAsync;

    protected EntschaedigungContentVm(ISambesiBackendClient backendClient, CommandCreatorAsync commandCreatorAsync)
    {
        _backendClient = backendClient;
        _commandCreatorAsync = commandCreatorAsync;
    }

    public ObservableCollection<MonatList> Monate { get; } = new();

    public ObservableCollection<int> DaysInMonth { get; } = new();

    public ObservableCollection<PerspektiveDto> Perspektiven { get; } = new();

    /// <summary>
    /// Yields null when no loaded perspective has the model's id; a null assignment writes 0 into
    /// the model.
    /// </summary>
    public PerspektiveDto? SelectedPerspektive
    {
        get =>
            Perspektiven
            .FirstOrDefault(p => p.Id == Model!.EntschaedigungPerspektiveTypId);

        set
        {
            Model!.EntschaedigungPerspektiveTypId = value?.Id ?? 0;
        }
    }

    /// <summary>
    /// Party lists and perspective defaults stay empty or unchanged while this is null or
    /// Vertragspartner is empty.
    /// </summary>
    public EntschaedigungsGeberNehmer? Mandant { get; set; }

    public ObservableCollection<EntschaedigungsGeberNehmer> Vertragspartner { get; } = new();

    public ObservableCollection<EntschaedigungsGeberNehmer> Entschaedigungsgeber { get; } = new();

    public EntschaedigungsGeberNehmer? SelectedEntschaedigungsgeber
    {
        get =>
            Entschaedigungsgeber
            .FirstOrDefault(k => k.Id == Model!.EntschaedigungsgeberKontaktId);

        set
        {
            Model!.EntschaedigungsgeberKontaktId = value?.Id ?? 0;
        }
    }

    public ObservableCollection<EntschaedigungsGeberNehmer> Entschaedigungsnehmer { get; } = new();

    public EntschaedigungsGeberNehmer? SelectedEntschaedigungsnehmer
    {
        get =>
            Entschaedigungsnehmer
            .FirstOrDefault(k => k.Id == Model!.EntschaedigungsnehmerKontaktId);

        set
        {
            Model!.EntschaedigungsnehmerKontaktId = value?.Id ?? 0;
        }
    }

    public ObservableCollection<WiederholungTypDto> WiederholungTypen { get; } = new();

    public WiederholungTypDto? SelectedWiederholungsTyp
    {
        get => 
            WiederholungTypen
            .FirstOrDefault(w => w.Id == Model!.EntschaedigungWiederholungTypId);

        set
        {
            Model!.EntschaedigungWiederholungTypId = value?.Id ?? 0;
        }
    }

    public MonatList? SelectedFaelligMonat
    {
        get => 
            Monate
            .FirstOrDefault(m => m.Nummer == Model!.FaelligMonat);

        set
        {
            Model!.FaelligMonat = value?.Nummer;
        }
    }

    /// <summary>
    /// The month picker shows only for yearly repetition, and the day picker for yearly or monthly
    /// repetition.
    /// </summary>
    public bool IsFaelligkeitMonatVisible => Model!.EntschaedigungWiederholungTypId == (int)EEntschaedigungWiederholungTyp.Jahr;

    public bool IsFaelligkeitTagVisible => 
        Model!.EntschaedigungWiederholungTypId is (int)EEntschaedigungWiederholungTyp.Jahr or (int)EEntschaedigungWiederholungTyp.Monat;

    /// <summary>
    /// While this is null, no next due date is requested.
    /// </summary>
    public DateTime? VertragStartDatum { get; set; }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        // Both lookups start before either is awaited, so they run concurrently; reading Result
        // afterwards does not block because WhenAll has completed both.
        var getWiederholungTypenTask =
            _backendClient.GetAsync<WiederholungTypDto>(
                "vertragsmanagement/entschaedigung/wiederholung", CancellationToken);
        var getPerspektivenTask =
            _backendClient.GetAsync<PerspektiveDto>(
                "vertragsmanagement/entschaedigung/perspektive", CancellationToken);

        await Task.WhenAll( getWiederholungTypenTask, getPerspektivenTask);

        WiederholungTypen.Initialize(getWiederholungTypenTask.Result);
        Perspektiven.Initialize(getPerspektivenTask.Result);

        // Month 1 has 31 days, so the day list starts as 1 to 31.
        InitializeDaysInMonth(1);

        // Month names come from the current culture's calendar, numbered 1 to 12 to match
        // FaelligMonat.
        var monate =
            Enumerable.Range(1, 12)
            .Select(i => new MonatList(i, DateTimeFormatInfo.CurrentInfo.GetMonthName(i)));
        Monate.Initialize(monate);
    }

    /// <summary>
    /// Keeps the selections, the parties offered for the perspective, the days of the due month and
    /// the next due date in step with the model; the subclasses call this first.
    /// </summary>
    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EntschaedigungPerspektiveTypId)))
        {
            UpdateEntschaedigungPerspektive();
            RaisePropertyChanged(nameof(SelectedPerspektive));
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EntschaedigungsgeberKontaktId)))
            RaisePropertyChanged(nameof(SelectedEntschaedigungsgeber));

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EntschaedigungsnehmerKontaktId)))
            RaisePropertyChanged(nameof(SelectedEntschaedigungsnehmer));

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EntschaedigungWiederholungTypId)))
        {
            RaisePropertyChanged(nameof(SelectedWiederholungsTyp));
            RaisePropertyChanged(nameof(IsFaelligkeitMonatVisible));
            RaisePropertyChanged(nameof(IsFaelligkeitTagVisible));
        }

        if (propertyChangedEventArgs.HasModelChanged())
        {
            // A loaded or new model keeps its day and its stored due date.
            InitializeDaysInMonth(Model!.FaelligMonat ?? 1);
            RaisePropertyChanged(nameof(SelectedFaelligMonat));
            return;
        }

        // A month change that has to move the day raises the day change, which fetches the due date.
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.FaelligMonat)))
        {
            RaisePropertyChanged(nameof(SelectedFaelligMonat));
            if (UpdateDaysInMonth())
                return;
        }

        if (propertyChangedEventArgs.HasPropertiesChanged(nameof(Model.EntschaedigungWiederholungTypId), nameof(Model.FaelligMonat), nameof(Model.FaelligTag)))
        {
            // TryAsync returns a delegate, and the trailing call starts it; the returned task is
            // not awaited, so this handler returns before the due date is fetched.
            _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(UpdateNaechsteFaelligkeit, AsyncTaskStarted, AsyncTaskEnded)();
        }
    }

    /// <summary>
    /// Partners are appended to those already held, not swapped in, so a second call adds to the
    /// list; selected ids are not touched here.
    /// </summary>
    public void UpdateMandantVertragspartner(EntschaedigungsGeberNehmer mandant, IEnumerable<EntschaedigungsGeberNehmer> vertragspartner)
    {
        Mandant = mandant;
        Vertragspartner.AddRange(vertragspartner);
        UpdateEntschaedigungsGeberNehmer();
    }

    /// <summary>
    /// The ids are captured before the lists are rebuilt so that a party still offered under the
    /// new perspective stays selected. Otherwise defaults apply: for Nehmer the mandant gives and
    /// the first partner receives, and for Geber the first partner gives and the mandant receives.
    /// </summary>
    private void UpdateEntschaedigungPerspektive()
    {
        if (Mandant is null || Vertragspartner.Any() == false) return;
        var updatedEntsGeberId = Model!.EntschaedigungsgeberKontaktId;
        var updatedEntsNehmerId = Model!.EntschaedigungsnehmerKontaktId;

        UpdateEntschaedigungsGeberNehmer();

        // Any perspective id other than Nehmer or Geber, including 0 written by a null selection,
        // throws here.
        switch ((EEntschaedigungPerspektiveTyp)Model!.EntschaedigungPerspektiveTypId)
        {
            case EEntschaedigungPerspektiveTyp.Nehmer:
                Model.EntschaedigungsgeberKontaktId =
                    Entschaedigungsgeber.Any(g => g.Id == updatedEntsGeberId)
                        ? updatedEntsGeberId
                        : Mandant.Id;
                Model.EntschaedigungsnehmerKontaktId =
                    Entschaedigungsnehmer.Any(g => g.Id == updatedEntsNehmerId)
                        ? updatedEntsNehmerId
                        : Vertragspartner.First().Id;
                break;
            case EEntschaedigungPerspektiveTyp.Geber:
                Model.EntschaedigungsgeberKontaktId =
                    Entschaedigungsgeber.Any(g => g.Id == updatedEntsGeberId)
                        ? updatedEntsGeberId
                        : Vertragspartner.First().Id;
                Model.EntschaedigungsnehmerKontaktId =
                    Entschaedigungsnehmer.Any(g => g.Id == updatedEntsNehmerId)
                        ? updatedEntsNehmerId
                        : Mandant.Id;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private void UpdateEntschaedigungsGeberNehmer()
    {
        if (Mandant is null || Vertragspartner.Any() == false)
            return;

        // One side offers only the mandant and the other offers all partners; the perspective
        // decides which side is which.
        switch ((EEntschaedigungPerspektiveTyp)Model!.EntschaedigungPerspektiveTypId)
        {
            case EEntschaedigungPerspektiveTyp.Nehmer:
                UpdateEntschaedigungsGeberNehmerCollection(Entschaedigungsgeber, Mandant);
                UpdateEntschaedigungsGeberNehmerCollection(Entschaedigungsnehmer, Vertragspartner);
                break;
            case EEntschaedigungPerspektiveTyp.Geber:
                UpdateEntschaedigungsGeberNehmerCollection(Entschaedigungsgeber, Vertragspartner);
                UpdateEntschaedigungsGeberNehmerCollection(Entschaedigungsnehmer, Mandant);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Lets a single party such as the mandant be passed where a list is expected.
    /// </summary>
    private void UpdateEntschaedigungsGeberNehmerCollection(
        ObservableCollection<EntschaedigungsGeberNehmer> collection,
        params EntschaedigungsGeberNehmer[] newValues)
    {
        UpdateEntschaedigungsGeberNehmerCollection(collection, (IEnumerable<EntschaedigungsGeberNehmer>)newValues);
    }

    /// <summary>
    /// Updates the collection in place, keeping the entries that stay and removing or appending
    /// only the differences, so a bound list that still holds the selected entry keeps it. Records
    /// compare by Id and Bezeichnung, so a renamed party counts as new.
    /// </summary>
    private void UpdateEntschaedigungsGeberNehmerCollection(
        ObservableCollection<EntschaedigungsGeberNehmer> collection,
        IEnumerable<EntschaedigungsGeberNehmer> newValues)
    {
        var newValuesList = new List<EntschaedigungsGeberNehmer>(newValues);

        // Iterates over a copy because removing from the collection while enumerating it would
        // throw. Each match consumes one entry of newValuesList, so a duplicate in the collection
        // beyond the new count is removed.
        foreach (var item in new List<EntschaedigungsGeberNehmer>(collection))
        {
            if (newValuesList.Contains(item))
            {
                newValuesList.Remove(item);
            }
            else
            {
                collection.Remove(item);
            }
        }

        foreach (var newItem in newValuesList)
        {
            collection.Add(newItem);
        }
    }

    private async Task UpdateNaechsteFaelligkeit()
    {
        if (VertragStartDatum is null)
            return;

        // A yearly repetition needs a month and a positive day, and a monthly one needs a positive
        // day; the request is skipped without them. Every other repetition id is sent without this
        // check.
        switch (Model!.EntschaedigungWiederholungTypId)
        {
            case (int)EEntschaedigungWiederholungTyp.Jahr
                when Model.FaelligMonat is null || Model.FaelligTag <= 0:
            case (int)EEntschaedigungWiederholungTyp.Monat
                when Model.FaelligTag <= 0:
                return;
            default:
                // A null month is left out of the query by NullValueHandling.Ignore; the start
                // date is added as its own parameter, and the date from the returned DTO becomes
                // the model's next due date.
                Model!.NaechsteFaelligkeit =
                    (await _backendClient.GetSingleAsync<DateDto>("vertragsmanagement/entschaedigung/nextfaelligkeit".SetQueryParams(new
                        {
                            wiederholungTypId = Model!.EntschaedigungWiederholungTypId,
                            monat = Model.FaelligMonat,
                            tag = Model.FaelligTag
                        }, NullValueHandling.Ignore)
                        .SetDateOnlyParam("startdatum", VertragStartDatum), CancellationToken)).Date;
                break;
        }
    }

    /// <summary>
    /// Returns true when the stored day had to change. Example: day 31, month changed to 4, list
    /// shrinks to 1 to 30, 31 is missing, so the day becomes the first entry, 1, and true is
    /// returned. Day 0 also becomes 1.
    /// </summary>
    private bool UpdateDaysInMonth()
    {
        var oldDate = Model!.FaelligTag;
        InitializeDaysInMonth(Model!.FaelligMonat ?? 1);

        var newDate = DaysInMonth.Contains(oldDate) ? oldDate : DaysInMonth.First();
        Model!.FaelligTag = newDate;
        return oldDate != newDate;
    }

    private void InitializeDaysInMonth(int month)
    {
        // 2021 is fixed as the year; January gives the upper bound of 31, and as 2021 is not a
        // leap year, February offers days 1 to 28.
        var maxDaysInMonth = DateTime.DaysInMonth(2021, 1);
        var daysInMonth = DateTime.DaysInMonth(2021, month);

        // Days up to the month's length are added only if missing and days beyond it are removed.
        // The list starts at 1 to 31, and only days at the end are ever removed and added back in
        // rising order, so it stays ascending and First() in UpdateDaysInMonth is day 1.
        for (var i = 1; i <= maxDaysInMonth; i++)
        {
            if (i <= daysInMonth)
            {
                if (DaysInMonth.Contains(i) == false)
                {
                    DaysInMonth.Add(i);
                }
            }
            else
            {
                DaysInMonth.Remove(i);
            }
        }
    }

    public record MonatList(int Nummer, string Bezeichnung);

    public record EntschaedigungsGeberNehmer(int Id, string Bezeichnung);
}
