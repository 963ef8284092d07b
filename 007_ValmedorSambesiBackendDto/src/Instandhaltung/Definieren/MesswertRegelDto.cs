/*
 * Holds one rule tied to a measured value: the MesswertId and its loaded MesswertFromAufgabeDto,
 * an ERegelTyp and the thresholds GrenzwertMax, GrenzwertMin, Intervall and Sollwert. It also
 * holds MesswertNachInstandhaltung and LetztesInstandhaltungsdatum. The display text MesswertRegel
 * is not stored; MesswertRegelCalculator recomputes it from the rule type and the four thresholds.
 * For that reason each of those five setters also raises a change notification for MesswertRegel.
 * IsAktiv and MesswertRegel are excluded from JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class MesswertRegelDto : AddEditBaseDto, IDtoWithIsAktivProperty
    {
        /// <summary>
        /// Range(1, int.MaxValue) rejects the default of 0 and any negative id, so the rule only
        /// passes once MesswertId is set to 1 or more.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(LokalisierungDto.MesswertIdGroesserAls0), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int MesswertId
        {
            get => _messwertId;
            set => SetPropertyAndValidate(ref _messwertId, value, nameof(MesswertId));
        }

        /// <summary>
        /// The node of the referenced measured value.
        /// </summary>
        public int? AnlageKnotenId { get; set; }

        public MesswertFromAufgabeDto Messwert
        {
            get => _messwert;
            set => SetProperty(ref _messwert, value, nameof(Messwert));
        }

        /// <summary>
        /// True only when Messwert is non-null and its Aktiv is true; a null Messwert counts as
        /// inactive, because the property pattern fails on null.
        /// </summary>
        [JsonIgnore]
        public bool IsAktiv => Messwert is { Aktiv: true };

        /// <summary>
        /// Backed by _aufgabeTypId, which defaults to ERegelTyp.Intervall; the extra notification
        /// tells bindings to re-read the MesswertRegel text, which depends on the rule type.
        /// </summary>
        public virtual ERegelTyp RegelTypId
        {
            get => _aufgabeTypId;
            set
            {
                SetProperty(ref _aufgabeTypId, value, nameof(RegelTypId));
                RaisePropertyChanged(nameof(MesswertRegel));
            }
        }

        /// <summary>
        /// Null passes Range, so each threshold is optional here; a set value must lie within
        /// ±99999999.999, and 100000000, for example, fails with
        /// MesswertRegelGrenzwertMaxValueNotInRange.
        /// </summary>
        [Range(-99999999.999, 99999999.999, ErrorMessageResourceName = nameof(LokalisierungDto.MesswertRegelGrenzwertMaxValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public double? GrenzwertMax
        {
            get => _grenzwertMax;
            set
            {
                SetPropertyAndValidate(ref _grenzwertMax, value, nameof(GrenzwertMax));
                RaisePropertyChanged(nameof(MesswertRegel));
            }
        }

        [Range(-99999999.999, 99999999.999, ErrorMessageResourceName = nameof(LokalisierungDto.MesswertRegelGrenzwertMinValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public double? GrenzwertMin
        {
            get => _grenzwertMin;
            set
            {
                SetPropertyAndValidate(ref _grenzwertMin, value, nameof(GrenzwertMin));
                RaisePropertyChanged(nameof(MesswertRegel));
            }
        }

        [Range(-99999999.999, 99999999.999, ErrorMessageResourceName = nameof(LokalisierungDto.MesswertRegelIntervallValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public double? Intervall
        {
            get => _intervall;
            set
            {
                SetPropertyAndValidate(ref _intervall, value, nameof(Intervall));
                RaisePropertyChanged(nameof(MesswertRegel));
            }
        }

        /// <summary>
        /// Unlike the four threshold setters, this one raises no MesswertRegel notification, since
        /// MesswertNachInstandhaltung is not an argument of GetDisplayMesswertRegel.
        /// </summary>
        [Range(-99999999.999, 99999999.999, ErrorMessageResourceName = nameof(LokalisierungDto.MesswertRegelMesswertNachInstandhaltungValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public double? MesswertNachInstandhaltung
        {
            get => _messwertNachInstandhaltung;
            set => SetPropertyAndValidate(ref _messwertNachInstandhaltung, value, nameof(MesswertNachInstandhaltung));
        }

        [KindUnspecified]
        public virtual DateTime? LetztesInstandhaltungsdatum
        {
            get => _letztesInstandhaltungsdatum;
            set => SetProperty(ref _letztesInstandhaltungsdatum, value, nameof(LetztesInstandhaltungsdatum));
        }

        [Range(-99999999.999, 99999999.999, ErrorMessageResourceName = nameof(LokalisierungDto.MesswertRegelSollwertValueNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public double? Sollwert
        {
            get => _sollwert;
            set
            {
                SetPropertyAndValidate(ref _sollwert, value, nameof(Sollwert));
                RaisePropertyChanged(nameof(MesswertRegel));
            }
        }

        /// <summary>
        /// Computed on every read from RegelTypId, GrenzwertMax, GrenzwertMin, Intervall and
        /// Sollwert, passed in that argument order; JsonIgnore makes System.Text.Json skip it, so
        /// it is never serialized with the DTO.
        /// </summary>
        [JsonIgnore]
        public string MesswertRegel => MesswertRegelCalculator.GetDisplayMesswertRegel(RegelTypId, GrenzwertMax, GrenzwertMin, Intervall, Sollwert);

        #region Fields

        private int _messwertId;
        private MesswertFromAufgabeDto _messwert;
        private double? _grenzwertMax;
        private double? _grenzwertMin;
        private double? _intervall;
        private double? _messwertNachInstandhaltung;
        private DateTime? _letztesInstandhaltungsdatum;
        private double? _sollwert;
        private ERegelTyp _aufgabeTypId = ERegelTyp.Intervall;

        #endregion
    }
}
