/*
 * View model for the detail view of one risk record (RisikoDto). It loads the lookup lists for
 * status, probability of occurrence, extent of damage, responsibilities and risk groups from the
 * backend, and exposes the selected entries as objects that read and write the model's enum ids.
 * When probability or damage changes on the model, it works out a hazard level from the two
 * values. It writes that level into the model and into a localized text and icon state for the
 * view. The selection getters find nothing until InitializeAsync has filled the lists.
 */
using System.ComponentModel;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Risikomanagement.TypenTabellen;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Controls;
using System.Linq;
using System.Threading.Tasks;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Helper;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views
{
    public class RisikoDetailContentVm : DetailContentViewModel<RisikoDto>
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IValmedorStringLocalizer<LocRisikomanagement> _stringLocalizer;
        /// <summary>
        /// Lookup collections are get-only and filled in place, so view bindings keep the same
        /// instance. The two string lists hold plain names and serve as suggestion sources for the
        /// AutoSuggestBox handlers at the end of the class.
        /// </summary>
        public ObservableCollection<RisikoStatusDto> RisikostatusList { get; } = new();
        public ObservableCollection<EintrittswahrscheinlichkeitTypDto> EintrittswahrscheinlichkeitList { get; } = new();
        public ObservableCollection<SchadenausmassTypDto> SchadensausmassList { get; } = new();
        public ObservableCollection<string> ZustaendigkeitenAuswahl { get; } = new();
        public ObservableCollection<string> RisikogruppeAuswahl { get; } = new();
        private EGefaehrdungTyp _gefaehrdungTyp = default;
        private string _gefaehrdungText = string.Empty;

        public RisikoDetailContentVm(ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocRisikomanagement> stringLocalizer)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _stringLocalizer = stringLocalizer;
        }

        /// <summary>
        /// Maps the model's status enum to the matching DTO by comparing its int value with the DTO
        /// Id. The setter ignores null, so clearing the selection in the view leaves the model's
        /// status unchanged.
        /// </summary>
        public RisikoStatusDto? SelectedRisikoStatus
        {
            get => RisikostatusList.FirstOrDefault(s => s.Id == (int)Model.RisikoStatusTypId);
            set
            {
                if (value != null)
                {
                    Model.RisikoStatusTypId = (ERisikoStatus)value.Id;
                }
            }
        }

        /// <summary>
        /// Unlike the status, this id is nullable. A null model id reads as no selection, and
        /// setting null clears the model id. The lookup uses e?.Id, so null entries in the list are
        /// skipped rather than dereferenced.
        /// </summary>
        public EintrittswahrscheinlichkeitTypDto? SelectedEintrittswahrscheinlichkeit
        {
            get
            {
                if (Model.EintrittswahrscheinlichkeitTypId == null)
                {
                    return null;
                }

                return EintrittswahrscheinlichkeitList.FirstOrDefault(e => e?.Id == (int)Model.EintrittswahrscheinlichkeitTypId);
            }
            set => Model.EintrittswahrscheinlichkeitTypId = (EEintrittswahrscheinlichkeitTyp?)value?.Id;
        }

        /// <summary>
        /// Works the same way as the probability selection, but for the nullable damage extent id.
        /// </summary>
        public SchadenausmassTypDto? SelectedSchadensausmass
        {
            get
            {
                if (Model.SchadenausmassTypId == null)
                {
                    return null;
                }

                return SchadensausmassList.FirstOrDefault(s => s?.Id == (int)Model.SchadenausmassTypId);
            }
            set => Model.SchadenausmassTypId = (ESchadenausmassTyp?)value?.Id;
        }

        public string GefaehrdungText
        {
            get => _gefaehrdungText;
            set => SetProperty(ref _gefaehrdungText, value);
        }

        /// <summary>
        /// Raises the change for IsGefaehrdungTypIconVisible on every set, even when SetProperty
        /// finds the value unchanged.
        /// </summary>
        public EGefaehrdungTyp GefaehrdungTyp
        {
            get => _gefaehrdungTyp;
            set
            {
                SetProperty(ref _gefaehrdungTyp, value);
                RaisePropertyChanged(nameof(IsGefaehrdungTypIconVisible));
            }
        }

        public bool IsGefaehrdungTypIconVisible => GefaehrdungTyp != EGefaehrdungTyp.Unbekannt;

        /// <summary>
        /// All five requests are started before the first await, so they run at the same time.
        /// Their results are then awaited and copied into the lists one by one, and all of them use
        /// the view model's CancellationToken.
        /// </summary>
        public override async Task InitializeAsync()
        {
            var risikostatusTask = _sambesiBackendClient.GetAsync<RisikoStatusDto>("risikomanagement/risiko/risikostatus", CancellationToken);
            var eintrittswahrscheinlichkeitenTask = _sambesiBackendClient.GetAsync<EintrittswahrscheinlichkeitTypDto>("risikomanagement/risiko/eintrittswahrscheinlichkeittyp", CancellationToken);
            var schadensausmassTask = _sambesiBackendClient.GetAsync<SchadenausmassTypDto>("risikomanagement/risiko/schadenausmasstyp", CancellationToken);
            var zustaendigkeitenTask = _sambesiBackendClient.GetAsync<RisikoZustaendigkeitDto>("risikomanagement/risiko/zustaendigkeit", CancellationToken);
            var risikogruppenTask = _sambesiBackendClient.GetAsync<RisikoGruppeDto>("risikomanagement/risiko/risikogruppe", CancellationToken);

            RisikostatusList.Initialize(await risikostatusTask);
            // Probability and damage lists use the variant that puts null first, which matches the
            // nullable selections above. The status list has no such entry, because its setter
            // cannot clear the value.
            EintrittswahrscheinlichkeitList.InitializeWithNullAsFirstValue(await eintrittswahrscheinlichkeitenTask);
            SchadensausmassList.InitializeWithNullAsFirstValue(await schadensausmassTask);

            // Only the name strings are kept from the responsibility and group DTOs, since the
            // auto-complete filter works on strings.
            var zustaendigkeiten = (await zustaendigkeitenTask).Select(r => r.RisikoZustaendigkeit);
            ZustaendigkeitenAuswahl.Initialize(zustaendigkeiten);

            var risikogruppen = (await risikogruppenTask).Select(r => r.RisikoGruppe);
            RisikogruppeAuswahl.Initialize(risikogruppen);
        }

        /// <summary>
        /// Keeps the view in step with model changes. A relevant change re-raises the derived
        /// selection property so bound controls update. For probability and damage, it also
        /// recomputes the hazard level. If one event matches both of those checks, the calculation
        /// runs twice with the same result.
        /// </summary>
        public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.RisikoStatusTypId)))
            {
                RaisePropertyChanged(nameof(SelectedRisikoStatus));
            }

            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EintrittswahrscheinlichkeitTypId)))
            {
                RaisePropertyChanged(nameof(SelectedEintrittswahrscheinlichkeit));
                CalculateGefaehrdung();
            }

            if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.SchadenausmassTypId)))
            {
                RaisePropertyChanged(nameof(SelectedSchadensausmass));
                CalculateGefaehrdung();
            }
        }

        /// <summary>
        /// Derives the hazard level from the pair of selections. If either one is missing, the
        /// result is Unbekannt. Damage is compared through the numeric order of ESchadenausmassTyp,
        /// so the thresholds move by probability: SehrHoch gives Gross above SehrKlein, Hoch above
        /// Klein, Mittel above Mittel, Gering above Gross. SehrGering never reaches Gross and gives
        /// Mittel only at SehrGross. Example: Hoch with Klein gives Mittel, and Mittel with Klein
        /// gives Klein. A probability value matching no case keeps the starting value Klein.
        /// </summary>
        private void CalculateGefaehrdung()
        {
            if (SelectedEintrittswahrscheinlichkeit != null &&
                SelectedSchadensausmass != null)
            {
                var selectedEintrittswahrscheinlichkeitTypId = (EEintrittswahrscheinlichkeitTyp)SelectedEintrittswahrscheinlichkeit.Id;
                var selectedSchadensausmassTypId = (ESchadenausmassTyp)SelectedSchadensausmass.Id;
                var gefaehrdungTyp = EGefaehrdungTyp.Klein;

                switch (selectedEintrittswahrscheinlichkeitTypId)
                {
                    // SehrHoch never gives Klein: the smallest damage, SehrKlein, still gives
                    // Mittel.
                    case EEintrittswahrscheinlichkeitTyp.SehrHoch:
                        if (selectedSchadensausmassTypId > ESchadenausmassTyp.SehrKlein)
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Gross;
                        }
                        else
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Mittel;
                        }
                        break;
                    case EEintrittswahrscheinlichkeitTyp.Hoch:
                        if (selectedSchadensausmassTypId == ESchadenausmassTyp.SehrKlein)
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Klein;
                        }
                        else if (selectedSchadensausmassTypId == ESchadenausmassTyp.Klein)
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Mittel;
                        }
                        else
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Gross;
                        }
                        break;
                    case EEintrittswahrscheinlichkeitTyp.Mittel:
                        // For Mittel probability, the damage value below, equal to or above Mittel
                        // picks Klein, Mittel or Gross in turn.
                        if (selectedSchadensausmassTypId < ESchadenausmassTyp.Mittel)
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Klein;
                        }
                        else if (selectedSchadensausmassTypId == ESchadenausmassTyp.Mittel)
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Mittel;
                        }
                        else
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Gross;
                        }
                        break;
                    case EEintrittswahrscheinlichkeitTyp.Gering:
                        if (selectedSchadensausmassTypId < ESchadenausmassTyp.Gross)
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Klein;
                        }
                        else if (selectedSchadensausmassTypId == ESchadenausmassTyp.Gross)
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Mittel;
                        }
                        else
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Gross;
                        }
                        break;
                    case EEintrittswahrscheinlichkeitTyp.SehrGering:
                        if (selectedSchadensausmassTypId < ESchadenausmassTyp.SehrGross)
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Klein;
                        }
                        else
                        {
                            gefaehrdungTyp = EGefaehrdungTyp.Mittel;
                        }
                        break;
                }

                // The enum goes through an int into SetGefaehrdungTyp, which casts it back. Any
                // value not named in that switch falls to Unbekannt.
                SetGefaehrdungTyp((int)gefaehrdungTyp);
            }
            else
            {
                SetGefaehrdungTyp((int)EGefaehrdungTyp.Unbekannt);
            }
        }

        /// <summary>
        /// Applies a hazard level in three places: the localized display text, the GefaehrdungTyp
        /// property that drives the icon, and Model.GefaehrdungTypId. The level computed here is
        /// therefore written back into the model and does not stay only on screen. Setting the
        /// model id goes through the model and not through the probability or damage properties, so
        /// ModelOnPropertyChanged does not recompute.
        /// </summary>
        private void SetGefaehrdungTyp(int gefaehrdungTyp)
        {
            switch ((EGefaehrdungTyp)gefaehrdungTyp)
            {
                case EGefaehrdungTyp.Klein:
                    GefaehrdungText = _stringLocalizer["GefaehrdungTypKlein"];
                    GefaehrdungTyp = EGefaehrdungTyp.Klein;
                    Model.GefaehrdungTypId = EGefaehrdungTyp.Klein;
                    break;
                case EGefaehrdungTyp.Mittel:
                    GefaehrdungText = _stringLocalizer["GefaehrdungTypMittel"];
                    GefaehrdungTyp = EGefaehrdungTyp.Mittel;
                    Model.GefaehrdungTypId = EGefaehrdungTyp.Mittel;
                    break;
                case EGefaehrdungTyp.Gross:
                    GefaehrdungText = _stringLocalizer["GefaehrdungTypGross"];
                    GefaehrdungTyp = EGefaehrdungTyp.Gross;
                    Model.GefaehrdungTypId = EGefaehrdungTyp.Gross;
                    break;
                case EGefaehrdungTyp.Unbekannt:
                // Unbekannt and every value outside the three known levels share this branch, so
                // the icon is hidden for them.
                default:
                    GefaehrdungText = _stringLocalizer["GefaehrdungTypUnbekannt"];
                    GefaehrdungTyp = EGefaehrdungTyp.Unbekannt;
                    Model.GefaehrdungTypId = EGefaehrdungTyp.Unbekannt;
                    break;
            }
        }

        /// <summary>
        /// Filters the risk group suggestions as the user types, using the list loaded in
        /// InitializeAsync.
        /// </summary>
        public void RisikoGruppe_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
        {
            AutoCompleteHelper.AutoCompleteFilter(sender, args, RisikogruppeAuswahl);
        }

        /// <summary>
        /// Same filter for the responsibility field, backed by ZustaendigkeitenAuswahl.
        /// </summary>
        public void Zustaendigkeit_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
        {
            AutoCompleteHelper.AutoCompleteFilter(sender, args, ZustaendigkeitenAuswahl);
        }
    }
}
