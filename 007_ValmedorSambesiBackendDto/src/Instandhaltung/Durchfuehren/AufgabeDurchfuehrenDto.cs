/*
 * Holds one execution record for a task. Init-only properties carry identifiers and planned values
 * that are set when the object is created. Settable properties with change notification hold what
 * is entered during execution, and setters that carry validation attributes call
 * SetPropertyAndValidate. A ZustandDurchfuehrenDto child is subscribed so that its changes are
 * recorded on this record under the name "ZustandDto".
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren
{
    public class AufgabeDurchfuehrenDto : AddEditBaseDto
    {
        private string _ausgefuehrtDurch;
        private string _bemerkungen;
        private double _internerAufwandEffektiv;
        private double _materialkostenEffektiv;
        private double _externeKostenEffektiv;
        private bool _isTermingerechteAusfuehrung;
        /// <summary>
        /// Non-nullable, so it starts as DateTime.MinValue, which Required alone would accept.
        /// </summary>
        private DateTime _ausgefuehrtAm;
        /// <summary>
        /// A new execution record starts with status Erledigt.
        /// </summary>
        private EJobStatus _aufgabeStatusId = EJobStatus.Erledigt;
        private ZustandDurchfuehrenDto _zustandDurchfuehrenDto;
        /// <summary>
        /// Defaults to empty, so display code never sees null when no value was supplied.
        /// </summary>
        public string CalculatedAufgabeNummerBezeichnung { get; init; } = string.Empty;

        public int AufgabeId { get; init; }

        public int AnlageKnotenId { get; init; }

        public EAufgabeStrategieTyp AufgabeStrategieTypId { get; init; }

        public string Hilfetext { get; init; }

        public EJobStatus AufgabeStatusId
        {
            get => _aufgabeStatusId;
            set => SetProperty(ref _aufgabeStatusId, value);
        }

        [Required(
            ErrorMessageResourceName = nameof(LokalisierungDto.AusgefuehrtDurchRequired),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public string AusgefuehrtDurch
        {
            get => _ausgefuehrtDurch;
            set => SetPropertyAndValidate(ref _ausgefuehrtDurch, value);
        }

        public bool IsTermingerechteAusfuehrung
        {
            get => _isTermingerechteAusfuehrung;
            set => SetProperty(ref _isTermingerechteAusfuehrung, value);
        }

        /// <summary>
        /// The Range lower bound is one tick above DateTime.MinValue, so an untouched value of
        /// 0001-01-01T00:00:00 is rejected and reports the same AusgefuehrtAmRequired message as a
        /// missing date.
        /// </summary>
        [KindUnspecified]
        [Required(
            ErrorMessageResourceName = nameof(LokalisierungDto.AusgefuehrtAmRequired),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Range(
            typeof(DateTime),
            "0001-01-01T00:00:00.0000001",
            "9999-12-31T23:59:59.9999999",
            ParseLimitsInInvariantCulture = true,
            ErrorMessageResourceName = nameof(LokalisierungDto.AusgefuehrtAmRequired),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public DateTime AusgefuehrtAm
        {
            get => _ausgefuehrtAm;
            set => SetPropertyAndValidate(ref _ausgefuehrtAm, value);
        }

        public string Bemerkungen
        {
            get => _bemerkungen;
            set => SetProperty(ref _bemerkungen, value);
        }

        /// <summary>
        /// The planned value is init-only and sits next to its editable actual counterpart; the
        /// actual value uses the same 0 to 99999.99 range as the planned effort on AufgabeDto.
        /// </summary>
        public double InternerAufwandGeplant { get; init; }

        [Range(
            0,
            99999.99,
            ErrorMessageResourceName = nameof(LokalisierungDto.InternerAufwandEffektivOutOfRange),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public double InternerAufwandEffektiv
        {
            get => _internerAufwandEffektiv;
            set => SetPropertyAndValidate(ref _internerAufwandEffektiv, value);
        }

        public double MaterialkostenGeplant { get; init; }

        /// <summary>
        /// Actual material costs must not be negative, mirroring the bound on the planned value.
        /// </summary>
        [Range(
            0,
            9999999999.99999999,
            ErrorMessageResourceName = nameof(LokalisierungDto.MaterialkostenEffektivOutOfRange),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public double MaterialkostenEffektiv
        {
            get => _materialkostenEffektiv;
            set => SetPropertyAndValidate(ref _materialkostenEffektiv, value);
        }

        public double ExterneKostenGeplant { get; init; }

        [Range(
            0,
            9999999999.99999999,
            ErrorMessageResourceName = nameof(LokalisierungDto.ExterneKostenEffektivOutOfRange),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public double ExterneKostenEffektiv
        {
            get => _externeKostenEffektiv;
            set => SetPropertyAndValidate(ref _externeKostenEffektiv, value);
        }

        /// <summary>
        /// The list reference can only be set at initialization, but items in it stay editable,
        /// each with its own change notification.
        /// </summary>
        public IList<MesswertDurchfuehrungDto> Messwerte { get; init; } =
            new List<MesswertDurchfuehrungDto>();

        /// <summary>
        /// Same pattern as the child setters on AufgabeDto: unsubscribe from the previous child,
        /// store the new one, subscribe to it if it is not null.
        /// </summary>
        public ZustandDurchfuehrenDto ZustandDurchfuehrenDto
        {
            get => _zustandDurchfuehrenDto;
            set
            {
                if (_zustandDurchfuehrenDto != null)
                {
                    _zustandDurchfuehrenDto.PropertyChanged -= ZustandDurchfuehrenChildDtoPropertyChanged;
                }

                SetProperty(ref _zustandDurchfuehrenDto, value);

                if (value != null)
                {
                    value.PropertyChanged += ZustandDurchfuehrenChildDtoPropertyChanged;
                }
            }
        }

        // private method to handle property changes in child Dtos
        private void ZustandDurchfuehrenChildDtoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes are recorded under the string "ZustandDto", not under this property's own
            // name ZustandDurchfuehrenDto.
            SetChildChanges("ZustandDto");
        }
    }
}
