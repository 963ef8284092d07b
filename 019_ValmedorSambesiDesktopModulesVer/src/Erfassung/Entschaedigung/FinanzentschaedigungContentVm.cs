/*
 * Backs the editing view for a financial compensation entry by exposing the DTO held in Model as
 * bindable properties. InitializeAsync first runs the base initialization, then loads the currency
 * list and the contract settings in parallel; the settings decide whether the usage-based pricing
 * fields appear at all. Changing the area, the price per area or the usage toggle recomputes the
 * agreed amount as area times price. ModelOnPropertyChanged turns model changes into notifications
 * for the derived properties and prefills the lower limit amount when that limit is switched on.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Einstellungen.Waehrung;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

#nullable enable

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

public class FinanzentschaedigungContentVm : EntschaedigungContentVm<FinanzentschaedigungDto>
{
    private readonly ISambesiBackendClient _backendClient;

    private bool _isPropertyEnabled;

    public FinanzentschaedigungContentVm(ISambesiBackendClient backendClient, CommandCreatorAsync commandCreatorAsync) : base(backendClient, commandCreatorAsync)
    {
        _backendClient = backendClient;
    }

    public ObservableCollection<WaehrungDto> AlleWaehrungen { get; } = new ObservableCollection<WaehrungDto>();

    public bool IsPropertyEnabled
    {
        get => _isPropertyEnabled;
        set => SetProperty(ref _isPropertyEnabled, value);
    }

    public WaehrungDto? SelectedWaehrungTyp
    {
        // Maps the stored id back to a loaded currency; this yields null until AlleWaehrungen is
        // filled or when no currency has that id, and clearing the selection stores 0.
        get => AlleWaehrungen.FirstOrDefault(w => w.Id == Model.WaehrungTypId);
        set => Model.WaehrungTypId = value?.Id ?? 0;
    }

    /// <summary>
    /// The three flags form a chain: the lower-limit toggle shows only when the contract index is
    /// indexed and the model is marked indexed, and the limit amount shows only when that toggle is
    /// also on.
    /// </summary>
    public bool IsIndexiertVisible => Model.VertragIndexAnzeigeDto?.IsIndexiert ?? false;
    public bool IsUntererGrenzwertBetragAktivVisible => IsIndexiertVisible && Model.IsIndexiert;
    public bool IsUntererGrenzwertBetragVisible => IsUntererGrenzwertBetragAktivVisible && Model.IsUntererGrenzwertBetragAktiv;

    public EinstellungenVertragsmanagementDto? EinstellungenVertragsmanagement { get; set; }

    /// <summary>
    /// False while the settings are still null, so the usage fields stay hidden until
    /// InitializeAsync has loaded them.
    /// </summary>
    public bool IsVerrechnungAufgrundNutzungEinstellungVisible => EinstellungenVertragsmanagement?.IsVerrechnungAufgrundNutzung ?? false;
    public bool IsVerrechnungAufgrundNutzungFelderVisible => IsVerrechnungAufgrundNutzungEinstellungVisible && IsVerrechnungAufgrundNutzungAktiv;

    public decimal VereinbarterBetrag
    {
        get => Model.VereinbarterBetrag;
        set
        {
            Model.VereinbarterBetrag = value;
            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// Reads and writes the same model value as VereinbarterBetrag but raises its notification
    /// under its own name; UpdateVereinbarterBetrag writes through this property.
    /// </summary>
    public decimal VereinbarterBetragReadonly
    {
        get => Model.VereinbarterBetrag;
        set
        {
            Model.VereinbarterBetrag = value;
            RaisePropertyChanged();
        }
    }

    public bool IsVerrechnungAufgrundNutzungAktiv
    {
        get => Model.IsVerrechnungAufgrundNutzungAktiv;
        set
        {
            Model.IsVerrechnungAufgrundNutzungAktiv = value;
            RaisePropertyChanged();
            // The visibility of the usage fields depends on this flag, so it is notified together
            // with the flag.
            RaisePropertyChanged(nameof(IsVerrechnungAufgrundNutzungFelderVisible));

            // Switching the flag on recalculates at once from any area and price already entered.
            UpdateVereinbarterBetrag();
        }
    }

    public decimal? VereinbarteFlaeche
    {
        get => Model.VereinbarteFlaeche;
        set
        {
            Model.VereinbarteFlaeche = value;

            UpdateVereinbarterBetrag();
        }
    }

    public decimal? PreisProFlaeche
    {
        get => Model.PreisProFlaeche;
        set
        {
            Model.PreisProFlaeche = value;

            UpdateVereinbarterBetrag();
        }
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        // Both requests start before either is awaited so they run concurrently; Result is read
        // only after WhenAll has completed, so it does not block.
        var getWaehrungenTask = _backendClient.GetAsync<WaehrungDto>("einstellungen/waehrung", CancellationToken);
        var getEinstellungenTask = _backendClient.GetSingleAsync<EinstellungenVertragsmanagementDto>("einstellungen/vertrag", CancellationToken);

        await Task.WhenAll(getWaehrungenTask, getEinstellungenTask);

        AlleWaehrungen.Initialize(getWaehrungenTask.Result);

        EinstellungenVertragsmanagement = getEinstellungenTask.Result;
    }

    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        base.ModelOnPropertyChanged(propertyChangedEventArgs);

        // A replaced model invalidates every wrapper and derived property, since all of them read
        // from Model.
        if (propertyChangedEventArgs.HasModelChanged())
        {
            RaisePropertyChanged(nameof(IsIndexiertVisible));
            RaisePropertyChanged(nameof(IsVerrechnungAufgrundNutzungEinstellungVisible));
            RaisePropertyChanged(nameof(IsVerrechnungAufgrundNutzungFelderVisible));
            RaisePropertyChanged(nameof(IsVerrechnungAufgrundNutzungAktiv));
            RaisePropertyChanged(nameof(VereinbarterBetrag));
            RaisePropertyChanged(nameof(VereinbarterBetragReadonly));
            RaisePropertyChanged(nameof(VereinbarteFlaeche));
            RaisePropertyChanged(nameof(PreisProFlaeche));
        }

        // SelectedWaehrungTyp is looked up from the id, so it must be refreshed whenever the id
        // changes.
        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(FinanzentschaedigungDto.WaehrungTypId)))
        {
            RaisePropertyChanged(nameof(SelectedWaehrungTyp));
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(FinanzentschaedigungDto.IsIndexiert)))
        {
            RaisePropertyChanged(nameof(IsUntererGrenzwertBetragAktivVisible));
            RaisePropertyChanged(nameof(IsUntererGrenzwertBetragVisible));
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(FinanzentschaedigungDto.IsUntererGrenzwertBetragAktiv)))
        {
            RaisePropertyChanged(nameof(IsUntererGrenzwertBetragVisible));

            if(Model.IsUntererGrenzwertBetragAktiv)
            {
                // Fills the limit only when it is empty: agreed amount 1200 with no limit gives a
                // limit of 1200, while an existing limit is kept.
                Model.UntererGrenzwertBetrag ??= Model.VereinbarterBetrag;
            }
        }
    }

    /// <summary>
    /// Leaves the amount untouched unless usage billing is on and both area and price are set, so a
    /// partial entry keeps the previous amount.
    /// </summary>
    private void UpdateVereinbarterBetrag()
    {
        if (!IsVerrechnungAufgrundNutzungAktiv)
        {
            return;
        }

        if (VereinbarteFlaeche == null)
        {
            return;
        }

        if (PreisProFlaeche == null)
        {
            return;
        }

        // For example, area 250 at price 4.5 gives 1125.
        VereinbarterBetragReadonly = VereinbarteFlaeche.Value * PreisProFlaeche.Value;
    }
}
