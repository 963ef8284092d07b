/*
 * Edits one contact and keeps its contact types in two forms in step. Model.KontaktArten holds
 * ids, and SelectedKontaktArten holds the matching KontaktArtList entries for the selection
 * control. A model change refills the selection, a selection change rewrites the model list, and
 * _isUpdatingKontaktArten stops each direction from triggering the other. The mapping only finds
 * types already loaded into KontaktArtList by InitializeAsync.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;

/// <summary>
/// Form of one contact with the choice lists for form, contact types and country.
/// </summary>
public class KontaktDetailContentVm : DetailContentViewModel<KontaktDto>
{
    /// <summary>
    /// Form type id of a legal person (EKontaktFormTyp names no members in this code).
    /// </summary>
    private const int KontaktFormTypJuristischePerson = 2;

    private readonly ISambesiBackendClient _sambesiBackendClient;
    private bool _canEditKontaktForm = true;
    private bool _isUpdatingKontaktArten;

    public KontaktDetailContentVm(ISambesiBackendClient sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        // Every Add, Remove and Clear on the selection ends up in SelectedKontaktArtenChanged for
        // the view model's lifetime.
        SelectedKontaktArten.CollectionChanged += SelectedKontaktArtenChanged;
    }

    public ObservableCollection<KontaktFormDto> KontaktFormList { get; } = new();
    public ObservableCollection<KontaktArtDto> KontaktArtList { get; } = new();
    public ObservableCollection<KontaktArtDto> SelectedKontaktArten { get; } = new();
    public ObservableCollection<LandDto> LandList { get; } = new();

    public LandDto? SelectedLand
    {
        // Looked up on each read. When Model.Land is null, the leading null entry matches (null ==
        // null), so the empty choice shows; choosing it writes null back.
        get => LandList.FirstOrDefault(l => l?.Id == Model.Land);
        set => Model.Land = value?.Id;
    }

    public bool CanEditKontaktForm
    {
        get => _canEditKontaktForm;
        set => SetProperty(ref _canEditKontaktForm, value);
    }

    public bool IsKontaktFormTypJuristischePersonSelected => (int)Model.KontaktFormTypId == KontaktFormTypJuristischePerson;

    public override async Task InitializeAsync()
    {
        // The three lists load concurrently; the country list starts with an empty entry.
        var kontaktFormenTask = _sambesiBackendClient.GetAsync<KontaktFormDto>("verwaltung/kontakt/kontaktform", CancellationToken);
        var kontaktArtenTask = _sambesiBackendClient.GetAsync<KontaktArtDto>("einstellungen/kontaktart", CancellationToken);
        var laenderTask = _sambesiBackendClient.GetAsync<LandDto>("verwaltung/kontakt/land", CancellationToken);

        KontaktFormList.Initialize(await kontaktFormenTask);
        KontaktArtList.Initialize(await kontaktArtenTask);
        // The leading null entry is what SelectedLand resolves to when no country is set.
        LandList.InitializeWithNullAsFirstValue(await laenderTask);
    }

    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.KontaktFormTypId)))
        {
            RaisePropertyChanged(nameof(IsKontaktFormTypJuristischePersonSelected));
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.Land)))
        {
            RaisePropertyChanged(nameof(SelectedLand));
        }

        if (!_isUpdatingKontaktArten && propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.KontaktArten)))
        {
            // The selection shows the contact types of the record; the handler below must not
            // write them back while it is being filled.
            _isUpdatingKontaktArten = true;
            // Clear raises CollectionChanged, which the handler ignores while the flag is set;
            // otherwise it would write an empty list to Model.KontaktArten before the loop below
            // reads it.
            SelectedKontaktArten.Clear();
            // The selection follows KontaktArtList's order. A model id without a list entry is
            // left out, and the next selection change writes the model without it: model {3, 7}
            // with list {1, 3, 5} selects [3].
            foreach (var kontaktArt in KontaktArtList.Where(k => Model.KontaktArten.Any(i => i.Id == k.Id)))
            {
                SelectedKontaktArten.Add(kontaktArt);
            }
            _isUpdatingKontaktArten = false;
        }
    }

    private void SelectedKontaktArtenChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (_isUpdatingKontaktArten)
        {
            return;
        }

        _isUpdatingKontaktArten = true;
        // Each single Add or Remove replaces the whole list with new IdDto objects; if the model
        // reports this, ModelOnPropertyChanged skips it while the flag is set.
        Model.KontaktArten = SelectedKontaktArten.Select(k => new IdDto { Id = k.Id }).ToList();
        _isUpdatingKontaktArten = false;
    }
}
