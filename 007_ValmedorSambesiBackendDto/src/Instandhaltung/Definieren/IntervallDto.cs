/*
 * Editable interval definition for a maintenance task. It holds an interval type and optional
 * subtype, fixed-length bitmask strings for weekdays, days of month, months and years, an initial
 * revision, an every-X-years count, and before-season, after-season and second-iteration flags.
 * Every constrained property writes through SetPropertyAndValidate, while the three flags use
 * plain SetProperty. ValidateAll runs validation for the bitmasks, InitRevision and AlleXJahre in
 * one call.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.ComponentModel.DataAnnotations;
using System;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class IntervallDto : MultiEditBaseDto
    {
        private bool _isVorBetrieb;
        private bool _isInZweiterIteration;
        private bool _isNachBetrieb;
        private string? _monatstageBitmask;
        private string? _wochentageBitmask;
        private string? _monateBitmask;
        private string? _jahreBitmask;
        private int? _initRevision;
        private int? _alleXJahre;

        private EIntervallTyp _intervallTyp;
        private EIntervallSubtyp? _intervallSubtyp;

        [ValidEnum("IntervallTypNichtGefunden")]
        public EIntervallTyp IntervallTyp
        {
            get => _intervallTyp;
            set => SetPropertyAndValidate(ref _intervallTyp, value);
        }

        [ValidEnum("IntervallSubTypNichtGefunden")]
        public EIntervallSubtyp? IntervallSubtyp
        {
            get => _intervallSubtyp; 
            set => SetPropertyAndValidate(ref _intervallSubtyp, value);
        }
        /// <summary>
        /// Must be exactly 7 characters, one per weekday; StringLength treats null as valid, so
        /// leaving the mask unset passes.
        /// </summary>
        [StringLength(
            7,
            MinimumLength = 7,
            ErrorMessageResourceName = nameof(LokalisierungDto.WochentageBitmaskUngueltigeLaenge),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public string? WochentageBitmask { get => _wochentageBitmask; set => SetPropertyAndValidate(ref _wochentageBitmask, value); }

        /// <summary>
        /// Exactly 31 characters, matching the longest month; 30 or 32 characters fail, and null
        /// passes.
        /// </summary>
        [StringLength(
            31,
            MinimumLength = 31,
            ErrorMessageResourceName = nameof(LokalisierungDto.MonatstageBitmaskUngueltigeLaenge),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public string? MonatstageBitmask { get => _monatstageBitmask; set => SetPropertyAndValidate(ref _monatstageBitmask, value); }

        /// <summary>
        /// Exactly 12 characters, one per month; null passes.
        /// </summary>
        [StringLength(
            12,
            MinimumLength = 12,
            ErrorMessageResourceName = nameof(LokalisierungDto.MonateBitmaskUngueltigeLaenge),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public string? MonateBitmask { get => _monateBitmask; set => SetPropertyAndValidate(ref _monateBitmask, value); }

        /// <summary>
        /// Exactly 50 characters; the length equals the upper bound of AlleXJahre.
        /// </summary>
        [StringLength(
            50,
            MinimumLength = 50,
            ErrorMessageResourceName = nameof(LokalisierungDto.JahreBitmaskUngueltigeLaenge),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public string? JahreBitmask { get => _jahreBitmask; set => SetPropertyAndValidate(ref _jahreBitmask, value); }

        /// <summary>
        /// Limited to four-digit values, so 999 and 10000 fail and 1000 passes; Range accepts null,
        /// so no initial revision is also valid.
        /// </summary>
        [Range(
            1000,
            9999,
            ErrorMessageResourceName = nameof(LokalisierungDto.InitRevisionUngueltigerWert),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public int? InitRevision { get => _initRevision; set => SetPropertyAndValidate(ref _initRevision, value); }

        /// <summary>
        /// Values 2 through 50 only; 1 is rejected, and null passes.
        /// </summary>
        [Range(
            2,
            50,
            ErrorMessageResourceName = nameof(LokalisierungDto.AlleXJahreUngueltigerWert),
            ErrorMessageResourceType = typeof(LokalisierungDto))]
        public int? AlleXJahre { get => _alleXJahre; set => SetPropertyAndValidate(ref _alleXJahre, value); }

        /// <summary>
        /// The flags use SetProperty rather than SetPropertyAndValidate and carry no validation
        /// attributes.
        /// </summary>
        public bool IsVorBetrieb { get => _isVorBetrieb; set => SetProperty(ref _isVorBetrieb, value); }
        public bool IsInZweiterIteration { get => _isInZweiterIteration; set => SetProperty(ref _isInZweiterIteration, value); }

        public bool IsNachBetrieb { get => _isNachBetrieb; set => SetProperty(ref _isNachBetrieb, value); }

        /// <summary>
        /// Only these six properties are validated here; the two enum properties are not, so in
        /// this class they are checked only when their setters run.
        /// </summary>
        public override void ValidateAll()
        {
            Validate(WochentageBitmask, nameof(WochentageBitmask));
            Validate(MonatstageBitmask, nameof(MonatstageBitmask));
            Validate(MonateBitmask, nameof(MonateBitmask));
            Validate(JahreBitmask, nameof(JahreBitmask));
            Validate(InitRevision, nameof(InitRevision));
            Validate(AlleXJahre, nameof(AlleXJahre));
        }
    }
}
