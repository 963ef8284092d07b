/*
 * Defines one editable measurement point: name, unit, owning node, decimal setting, order,
 * activity and cockpit flags, and five limit or target values, each with its own Show flag. It
 * also holds scale settings, an API flag and an identifier. Every property with a validation
 * attribute is assigned through SetPropertyAndValidate, and every other property through
 * SetProperty. ValidateAll checks only Bezeichnung.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte
{
    /// <summary>
    /// Editable measurement point definition. Field initializers set the defaults for a new point:
    /// Aktiv and AutoSkala on, Reihenfolge 0, AnzahlNachkommastellenTyp Standard.
    /// </summary>
    public class MesswertDto : AddEditBaseDto
    {
        /// <summary>
        /// Bezeichnung, Einheit and MesswertKennung start as empty strings rather than null.
        /// </summary>
        private string _bezeichnung = string.Empty;
        private string _einheit = string.Empty;
        private int _anlageKnotenId;
        /// <summary>
        /// Nullable so that the Required rule on the property can reject a cleared value, even
        /// though the field starts with a value.
        /// </summary>
        private EAnzahlNachkommastellenTyp? _anzahlNachkommastellenTyp = EAnzahlNachkommastellenTyp.Standard;
        /// <summary>
        /// Nullable for the same reason; the initial 0 passes both the Required and the Range rule.
        /// </summary>
        private int? _reihenfolge = 0;
        private bool _aktiv = true;
        private bool _showInCockpit;
        private bool _showGrenzwertMax;
        /// <summary>
        /// The five limit and target fields are nullable; null means no value is set, independent
        /// of the matching Show flag.
        /// </summary>
        private double? _grenzwertMax;
        private bool _showGrenzwertWarnungMax;
        private double? _grenzwertWarnungMax;
        private bool _showSollwert;
        private double? _sollwert;
        private bool _showGrenzwertWarnungMin;
        private double? _grenzwertWarnungMin;
        private bool _showGrenzwertMin;
        private double? _grenzwertMin;
        private bool _autoSkala = true;
        private double? _skalaMin;
        private double? _skalaMax;
        private bool _isMesswertInSambesiApiAktiv;
        private string _messwertKennung = string.Empty;

        /// <summary>
        /// With default settings, Required rejects null, empty and whitespace-only text, so a new
        /// instance with the initial empty name is invalid until a name is entered.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MesswertBezeichnungErforderlich),
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto))]
        public virtual string Bezeichnung
        {
            get => _bezeichnung;
            set => SetPropertyAndValidate(ref _bezeichnung, value);
        }

        public virtual string Einheit
        {
            get => _einheit;
            set => SetProperty(ref _einheit, value);
        }

        /// <summary>
        /// The default 0 fails this rule, so a new point needs a node id of at least 1 before it
        /// passes.
        /// </summary>
        [Range(1, int.MaxValue,
            ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.AnlageKnotenIdGroesserAls0),
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto))]
        public virtual int AnlageKnotenId
        {
            get => _anlageKnotenId;
            set => SetPropertyAndValidate(ref _anlageKnotenId, value);
        }

        /// <summary>
        /// Null fails Required; a non-null value is additionally checked by ValidEnum.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.AnzahlNachkommastellenErforderlich),
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto))]
        [ValidEnum("FeldXUngueltig")]
        public virtual EAnzahlNachkommastellenTyp? AnzahlNachkommastellenTyp
        {
            get => _anzahlNachkommastellenTyp;
            set => SetPropertyAndValidate(ref _anzahlNachkommastellenTyp, value);
        }

        /// <summary>
        /// Null fails Required, and values outside 0 to 999999 fail Range; for example, -1 and
        /// 1000000 both fail.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.ReihenfolgeErforderlich),
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto))]
        [Range(0, 999999,
            ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.ReihenfolgeNotInRange),
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto))]
        public virtual int? Reihenfolge
        {
            get => _reihenfolge;
            set => SetPropertyAndValidate(ref _reihenfolge, value);
        }

        public virtual bool ShowInCockpit
        {
            get => _showInCockpit;
            set => SetProperty(ref _showInCockpit, value);
        }

        public virtual bool Aktiv
        {
            get => _aktiv;
            set => SetProperty(ref _aktiv, value);
        }

        /// <summary>
        /// Each Show flag is stored separately from its value. Turning a flag on does not require
        /// the value to be set, and a value is kept when its flag is off.
        /// </summary>
        public virtual bool ShowGrenzwertMax
        {
            get => _showGrenzwertMax;
            set => SetProperty(ref _showGrenzwertMax, value);
        }

        /// <summary>
        /// This range of plus or minus 99999999.999 is shared by all five limit and target values
        /// and both scale bounds. Null passes because Range treats null as valid, and 123456789.0
        /// fails.
        /// </summary>
        [Range(-99999999.999, 99999999.999,
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto),
            ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MesswertGrenzwertMaxValueNotInRange))]
        public virtual double? GrenzwertMax
        {
            get => _grenzwertMax;
            set => SetPropertyAndValidate(ref _grenzwertMax, value);
        }

        public virtual bool ShowGrenzwertWarnungMax
        {
            get => _showGrenzwertWarnungMax;
            set => SetProperty(ref _showGrenzwertWarnungMax, value);
        }

        /// <summary>
        /// Uses its own localized message key, so each limit reports a distinct error text.
        /// </summary>
        [Range(-99999999.999, 99999999.999,
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto),
            ErrorMessageResourceName =
                nameof(Lokalisierung.LokalisierungDto.MesswertGrenzwertWarnungMaxValueNotInRange))]
        public virtual double? GrenzwertWarnungMax
        {
            get => _grenzwertWarnungMax;
            set => SetPropertyAndValidate(ref _grenzwertWarnungMax, value);
        }

        public virtual bool ShowSollwert
        {
            get => _showSollwert;
            set => SetProperty(ref _showSollwert, value);
        }

        [Range(-99999999.999, 99999999.999,
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto),
            ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MesswertSollwertValueNotInRange))]
        public virtual double? Sollwert
        {
            get => _sollwert;
            set => SetPropertyAndValidate(ref _sollwert, value);
        }

        public virtual bool ShowGrenzwertWarnungMin
        {
            get => _showGrenzwertWarnungMin;
            set => SetProperty(ref _showGrenzwertWarnungMin, value);
        }

        [Range(-99999999.999, 99999999.999,
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto),
            ErrorMessageResourceName =
                nameof(Lokalisierung.LokalisierungDto.MesswertGrenzwertWarnungMinValueNotInRange))]
        public virtual double? GrenzwertWarnungMin
        {
            get => _grenzwertWarnungMin;
            set => SetPropertyAndValidate(ref _grenzwertWarnungMin, value);
        }

        public virtual bool ShowGrenzwertMin
        {
            get => _showGrenzwertMin;
            set => SetProperty(ref _showGrenzwertMin, value);
        }

        [Range(-99999999.999, 99999999.999,
           ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto),
           ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MesswertGrenzwertMinValueNotInRange))]
        public virtual double? GrenzwertMin
        {
            get => _grenzwertMin;
            set => SetPropertyAndValidate(ref _grenzwertMin, value);
        }

        /// <summary>
        /// SkalaMin and SkalaMax are stored and range-checked whatever this flag holds.
        /// </summary>
        public virtual bool AutoSkala
        {
            get => _autoSkala;
            set => SetProperty(ref _autoSkala, value);
        }

        /// <summary>
        /// Each scale bound is checked on its own against the shared range; nothing in this class
        /// compares the two bounds.
        /// </summary>
        [Range(-99999999.999, 99999999.999,
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto),
            ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MesswertSkalaMinValueNotInRange))]
        public virtual double? SkalaMin
        {
            get => _skalaMin;
            set => SetPropertyAndValidate(ref _skalaMin, value);
        }

        [Range(-99999999.999, 99999999.999,
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto),
            ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MesswertSkalaMaxValueNotInRange))]
        public virtual double? SkalaMax
        {
            get => _skalaMax;
            set => SetPropertyAndValidate(ref _skalaMax, value);
        }

        /// <summary>
        /// The flag and MesswertKennung are stored independently, and neither has a validation
        /// attribute.
        /// </summary>
        public virtual bool IsMesswertInSambesiApiAktiv
        {
            get => _isMesswertInSambesiApiAktiv;
            set => SetProperty(ref _isMesswertInSambesiApiAktiv, value);
        }

        public virtual string MesswertKennung
        {
            get => _messwertKennung;
            set => SetProperty(ref _messwertKennung, value);
        }

        /// <summary>
        /// Passes only Bezeichnung to Validate and does not call base.ValidateAll, unlike
        /// MessdatenDto. The other annotated properties are not re-checked here.
        /// </summary>
        public override void ValidateAll() => Validate(Bezeichnung, nameof(Bezeichnung));
    }
}
