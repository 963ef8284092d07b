/*
 * Keeps a date-range filter for measurement data and announces the applied range through a Prism
 * event carrying a start and end date. The constructor starts InitializeAsync, which takes today's
 * date from the backend, sets a one-month applied range and publishes it. Choosing the last-month
 * or last-year radio option recomputes and publishes the range at once. Choosing the custom-range
 * option only enables the GUI date pickers; their values reach the published range when
 * FilterAnwendenCommand runs.
 */
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Enums;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten
{
    public class InstandhaltungMessdatenFilterVm : ContentViewModel
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly ISambesiBackendClient _sambesiBackendClient;

        public InstandhaltungMessdatenFilterVm(
            IEventAggregator eventAggregator,
            ISambesiBackendClient sambesiBackendClient,
            CommandCreator commandCreator,
            CommandCreatorAsync commandCreatorAsync) : base(commandCreator)
        {
            _eventAggregator = eventAggregator;
            _sambesiBackendClient = sambesiBackendClient;
            // ObservesProperty re-raises CanExecuteChanged when the mode or either GUI date
            // changes, so the apply button's enabled state follows CanFilterAnwenden.
            FilterAnwendenCommand = commandCreator.CreateCommand(FilterAnwenden, CanFilterAnwenden)
                .ObservesProperty(() => RadioButtonZeitFilterModus)
                .ObservesProperty(() => FilterDatumVonGui)
                .ObservesProperty(() => FilterDatumBisGui);

            InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
            // Execute starts the asynchronous load without awaiting it, so Heute and the date
            // ranges keep their default values until the server answer arrives.
            InitializeAsyncCommand.Execute();
        }

        public DelegateCommand FilterAnwendenCommand { get; }
        public DelegateCommand InitializeAsyncCommand { get; }

        #region Zeitfilter.

        private DateTime _heute;
        public DateTime Heute
        {
            get => _heute;
            set => SetProperty(ref _heute, value);
        }

        /// <summary>
        /// The field initializer bypasses the setter, so UpdatePropertiesAndVisibilities does not
        /// run at construction; InitializeAsync sets the matching one-month range instead.
        /// </summary>
        private ERadioButtonMessdatenZeitfilter _radioButtonZeitFilterModus = ERadioButtonMessdatenZeitfilter.LetzterMonat;
        public ERadioButtonMessdatenZeitfilter RadioButtonZeitFilterModus
        {
            get => _radioButtonZeitFilterModus;
            set
            {
                SetProperty(ref _radioButtonZeitFilterModus, value);
                // This runs even when SetProperty found the value unchanged, so selecting the same
                // preset again republishes its range.
                UpdatePropertiesAndVisibilities();
            }
        }

        public Type RadioButtonZeitFilterModusType = typeof(ERadioButtonMessdatenZeitfilter);

        #endregion

        #region Gewünschte Zeitbereichsauswahl.

        /// <summary>
        /// FilterDatumVon and FilterDatumBis hold the applied range, the only dates sent in the
        /// event; editing the GUI pickers leaves them untouched until the filter is applied.
        /// </summary>
        private DateTime _filterDatumBis;
        public DateTime FilterDatumBis
        {
            get => _filterDatumBis;
            set => SetProperty(ref _filterDatumBis, value);
        }
        
        private DateTime _filterDatumVon;
        public DateTime FilterDatumVon
        {
            get => _filterDatumVon;
            set => SetProperty(ref _filterDatumVon, value);
        }

        #endregion

        #region Zeitbereichsauswahl GUI.

        /// <summary>
        /// The GUI dates are nullable because a picker can be empty; CanFilterAnwenden keeps the
        /// command disabled while either is null.
        /// </summary>
        private DateTime? _filterDatumBisGui;
        public DateTime? FilterDatumBisGui
        {
            get => _filterDatumBisGui;
            set => SetProperty(ref _filterDatumBisGui, value);
        }
        
        private DateTime? _filterDatumVonGui;
        public DateTime? FilterDatumVonGui
        {
            get => _filterDatumVonGui;
            set => SetProperty(ref _filterDatumVonGui, value);
        }

        private bool _isZeitbereichDatumsAuswahlEnabled;
        public bool IsZeitbereichDatumsAuswahlEnabled
        {
            get => _isZeitbereichDatumsAuswahlEnabled;
            set => SetProperty(ref _isZeitbereichDatumsAuswahlEnabled, value);
        }

        #endregion
        
        #region Commands.

        private async Task InitializeAsync()
        {
            // Datum vom Server holen, um PC-Zeitfehler von Anwendern zu umgehen.
            var dateDto = await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today");
            // Every later range is computed relative to this server-supplied date, not the local
            // clock.
            Heute = dateDto.Date;
            
            FilterDatumBis = Heute;
            // AddMonths clamps to the target month's last day, so the 31st becomes the 30th when
            // the previous month has 30 days.
            FilterDatumVon = Heute.AddMonths(-1);
            // The event is published before the GUI defaults below are set, so listeners receive
            // the one-month range first.
            PublishInstandhaltungMessdatenFilterChangedEvent();

            FilterDatumBisGui = Heute;
            // The pickers start with a one-year span, unlike the one-month applied range, and stay
            // disabled until custom-range mode is chosen.
            FilterDatumVonGui = Heute.AddYears(-1);
            IsZeitbereichDatumsAuswahlEnabled = false;
        }

        private bool CanFilterAnwenden()
        {
            // Example: in custom-range mode with identical From and To dates the check passes,
            // because equality satisfies <=.
            if (RadioButtonZeitFilterModus != ERadioButtonMessdatenZeitfilter.Zeitbereich) return false;
            if (FilterDatumVonGui is null || FilterDatumBisGui is null) return false;
            return FilterDatumVonGui <= FilterDatumBisGui;
        }

        private void FilterAnwenden()
        {
            // CanFilterAnwenden requires both values to be non-null; .Value throws
            // InvalidOperationException on a null nullable.
            FilterDatumVon = FilterDatumVonGui.Value;
            FilterDatumBis = FilterDatumBisGui.Value;

            PublishInstandhaltungMessdatenFilterChangedEvent();
        }

        private void UpdatePropertiesAndVisibilities()
        {
            switch (RadioButtonZeitFilterModus)
            {
                case ERadioButtonMessdatenZeitfilter.LetzterMonat:
                    FilterDatumVon = Heute.AddMonths(-1);
                    FilterDatumBis = Heute;
                    IsZeitbereichDatumsAuswahlEnabled = false;
                    PublishInstandhaltungMessdatenFilterChangedEvent();
                    break;
                case ERadioButtonMessdatenZeitfilter.LetztesJahr:
                    FilterDatumVon = Heute.AddYears(-1);
                    FilterDatumBis = Heute;
                    IsZeitbereichDatumsAuswahlEnabled = false;
                    PublishInstandhaltungMessdatenFilterChangedEvent();
                    break;
                // Switching to custom range publishes nothing; the previous preset range stays in
                // effect until the apply command runs.
                case ERadioButtonMessdatenZeitfilter.Zeitbereich:
                    IsZeitbereichDatumsAuswahlEnabled = true;
                    break;
                default:
                    // Reached only by enum values outside the three handled cases, for example an
                    // integer cast to the enum type.
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion
        
        #region Events.

        private void PublishInstandhaltungMessdatenFilterChangedEvent()
        {
            _eventAggregator.GetEvent<InstandhaltungMessdatenFilterChangedEvent>()
                .Publish(new InstandhaltungMessdatenFilterChangedEventArgs(FilterDatumVon, FilterDatumBis));
        }

        #endregion
    }
}
