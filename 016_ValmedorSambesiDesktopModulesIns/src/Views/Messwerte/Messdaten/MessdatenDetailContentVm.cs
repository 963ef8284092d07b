/*
 * View model for a measurement-data detail view that loads lookup data and derives display state
 * from its model. InitializeAsync fetches today's date and the list of recording types, then sets
 * MaxMessdatum and fills ZeitreiheErfassungsTypen. Whenever the model changes,
 * ModelOnPropertyChanged sets the date's read-only flag from the recording type and looks up that
 * type's display name in the loaded list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiBackend.Dto.Instandhaltung.TypenTabellen;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

public class MessdatenDetailContentVm : DetailContentViewModel<MessdatenDto>
{
    /// <summary>
    /// Getter-only, so bindings keep this one collection instance while InitializeAsync fills it.
    /// </summary>
    public ObservableCollection<ZeitreiheErfassungsTypDto> ZeitreiheErfassungsTypen { get; } = new();

    private DateTime _maxMessdatum;

    public DateTime MaxMessdatum
    {
        get => _maxMessdatum;
        set => SetProperty(ref _maxMessdatum, value);
    }

    private bool _isMessdatumReadOnly;

    public bool IsMessdatumReadOnly
    {
        get => _isMessdatumReadOnly;
        set => SetProperty(ref _isMessdatumReadOnly, value);
    }

    private string _zeitreiheErfassungsTyp = string.Empty;

    public string ZeitreiheErfassungsTyp
    {
        get => _zeitreiheErfassungsTyp;
        set => SetProperty(ref _zeitreiheErfassungsTyp, value);
    }

    private readonly ISambesiBackendClient _sambesiBackendClient;

    public MessdatenDetailContentVm(ISambesiBackendClient sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    public override async Task InitializeAsync()
    {
        var todayTask = _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today", CancellationToken);
        var zeitreiheErfassungsTypenTask = _sambesiBackendClient.GetAsync<ZeitreiheErfassungsTypDto>("instandhaltung/messdaten/zeitreiheErfassungsTyp", CancellationToken);
        // Both requests run concurrently; if either fails, the await rethrows and neither property
        // below is set.
        await Task.WhenAll(todayTask, zeitreiheErfassungsTypenTask);

        MaxMessdatum = todayTask.Result.Date;
        ZeitreiheErfassungsTypen.Initialize(zeitreiheErfassungsTypenTask.Result);
    }

    public override void ModelOnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
    {
        if (propertyChangedEventArgs.HasModelChanged())
        {
            // The date is editable only for manual recording; every other type keeps it locked.
            IsMessdatumReadOnly = Model.ZeitreiheErfassungsTyp != EZeitreiheErfassungsTyp.Manuell;
            // Matches the enum's integer value against each DTO Id; with no match, or before
            // InitializeAsync has filled the list, the text falls back to an empty string.
            ZeitreiheErfassungsTyp = ZeitreiheErfassungsTypen.FirstOrDefault(x => x.Id == (int)Model.ZeitreiheErfassungsTyp)?.Bezeichnung ?? string.Empty;
        }
    }
}
