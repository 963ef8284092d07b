/*
 * Backs the editor for a single measurement value DTO. InitializeAsync loads the list of
 * decimal-place types from the backend into an observable collection. ModelOnPropertyChanged
 * reacts to changes on the model by clearing values whose switch was just turned off, or the
 * manual scale bounds when automatic scaling was turned on. The two members share only Model and
 * the injected services.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiBackend.Dto.Instandhaltung.TypenTabellen;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public class MesswertDetailContentVm : DetailContentViewModel<MesswertDto>
{
    private readonly ISambesiBackendClient _backendClient;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;

    public ObservableCollection<AnzahlNachkommastellenTypDto> AnzahlNachkommastellenTypen { get; } = new();

    public MesswertDetailContentVm(ISambesiBackendClient backendClient, IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer)
    {
        _backendClient = backendClient;
        _stringLocalizer = stringLocalizer;
    }
    
    /// <summary>
    /// Gives an empty string while Model.Id is 0. Otherwise it returns the localized
    /// "MesswertIdWithColon" text with the id as its argument, so an Id of 42 passes 42 into that
    /// resource.
    /// </summary>
    public string MesswertIdWennInSambesiApiAktiv => Model.Id == 0 ? string.Empty : _stringLocalizer["MesswertIdWithColon", this.Model.Id]; 
    public override async Task InitializeAsync()
    {
        // The request uses the view model's CancellationToken, and the collection is filled only
        // after the call returns.
        var leseAnzahlNachkommastellenTypen = await _backendClient.GetAsync<AnzahlNachkommastellenTypDto>("instandhaltung/messwert/anzahlnachkommastellentyp", CancellationToken);
        AnzahlNachkommastellenTypen.Initialize(leseAnzahlNachkommastellenTypen);
    }

    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        // Each check clears its value only when its own flag was the changed property and is now
        // false. Turning a flag back on does not restore the cleared value.
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.ShowGrenzwertMax)) && !Model.ShowGrenzwertMax)
        {
            Model.GrenzwertMax = null;
        }
        
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.ShowGrenzwertWarnungMax)) && !Model.ShowGrenzwertWarnungMax)
        {
            Model.GrenzwertWarnungMax = null;
        }
        
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.ShowSollwert)) &&  !Model.ShowSollwert)
        {
            Model.Sollwert = null;
        }
        
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.ShowGrenzwertWarnungMin)) && !Model.ShowGrenzwertWarnungMin)
        {
            Model.GrenzwertWarnungMin = null;
        }
        
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.ShowGrenzwertMin)) && !Model.ShowGrenzwertMin)
        {
            Model.GrenzwertMin = null;
        }

        // This check runs the other way round: the manual scale bounds are cleared when AutoSkala
        // becomes true.
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.AutoSkala)) && Model.AutoSkala)
        {
            Model.SkalaMin = null;
            Model.SkalaMax = null;
        }
        
        // The identifier is dropped as soon as API activity is switched off.
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.IsMesswertInSambesiApiAktiv)) && !Model.IsMesswertInSambesiApiAktiv)
        {
            Model.MesswertKennung = null;
        }
    }
}
