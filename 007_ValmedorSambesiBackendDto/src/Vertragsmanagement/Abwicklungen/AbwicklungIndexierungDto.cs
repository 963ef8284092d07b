/*
 * Describes the index state behind an indexed Abwicklung: which contract index applies, its start
 * value, the last adjustment, the value for the current Abwicklung and the current month, plus a
 * lower threshold amount. Seven properties carry Required or Range rules and write through
 * SetPropertyAndValidate. The informational ones (adjustment type, last adjustment, current month
 * and threshold) use SetProperty and have no rules. ValidateAll re-checks exactly those seven
 * after the base validation.
 */
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen
{
    public class AbwicklungIndexierungDto : BindableBaseDto
    {
        /// <summary>
        /// No backing field has an initializer, so the id, dates and values start null and the
        /// strings start null rather than empty.
        /// </summary>
        private int? _vertragsindexId;
        private string _indexBezeichnung;
        private EIndexanpassungTyp? _indexanpassungTypId;
        private string _anpassungBezeichnung;
        private DateTime? _indexstandStartDatum;
        private decimal? _indexstandStartWert;
        private DateTime? _indexstandLetzteAnpassungDatum;
        private decimal? _indexstandLetzteAnpassungWert;
        private DateTime? _indexstandAktuelleAbwicklungDatum;
        private decimal? _indexstandAktuelleAbwicklungWert;
        private DateTime? _indexstandAktuellerMonatDatum;
        private decimal? _indexstandAktuellerMonatWert;
        private decimal? _untererGrenzwertBetrag;

        /// <summary>
        /// Nullable id, so an unselected index fails Required.
        /// </summary>
        [Required(ErrorMessageResourceName = "FinanzabwicklungVertragsindexErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int? VertragsindexId
        {
            get => _vertragsindexId;
            set => SetPropertyAndValidate(ref _vertragsindexId, value);
        }

        /// <summary>
        /// Required rejects both null and empty strings by default, so the initial null value is
        /// invalid until a name is set.
        /// </summary>
        [Required(ErrorMessageResourceName = "FinanzabwicklungIndexBezeichnungErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string IndexBezeichnung
        {
            get => _indexBezeichnung;
            set => SetPropertyAndValidate(ref _indexBezeichnung, value);
        }

        /// <summary>
        /// Optional adjustment type, stored without validation.
        /// </summary>
        public virtual EIndexanpassungTyp? IndexanpassungTypId
        {
            get => _indexanpassungTypId;
            set => SetProperty(ref _indexanpassungTypId, value);
        }

        [Required(ErrorMessageResourceName = "FinanzabwicklungAnpassungBezeichnungErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string AnpassungBezeichnung
        {
            get => _anpassungBezeichnung;
            set => SetPropertyAndValidate(ref _anpassungBezeichnung, value);
        }

        /// <summary>
        /// Range compares against 1900-01-01 and 9999-12-31, parsed with the invariant culture so
        /// the limits do not depend on the user's locale. A null date passes Range and is caught by
        /// Required instead.
        /// </summary>
        [KindUnspecified]
        [Required(ErrorMessageResourceName = "FinanzabwicklungIndexstandStartDatumErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Range(typeof(DateTime), "1900-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = "FinanzabwicklungIndexstandStartDatumBereich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual DateTime? IndexstandStartDatum
        {
            get => _indexstandStartDatum;
            set => SetPropertyAndValidate(ref _indexstandStartDatum, value);
        }

        /// <summary>
        /// Start value must lie between 0.009 and 99999.99. For example 0 and 100000 are rejected,
        /// while 0.009 and 105.3 pass. Null passes Range but fails Required.
        /// </summary>
        [Required(ErrorMessageResourceName = "FinanzabwicklungIndexstandStartWertErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Range(0.009, 99999.99, ErrorMessageResourceName = "FinanzabwicklungIndexstandStartWertBereich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual decimal? IndexstandStartWert
        {
            get => _indexstandStartWert;
            set => SetPropertyAndValidate(ref _indexstandStartWert, value);
        }

        /// <summary>
        /// The last-adjustment date and value are informational and are neither required nor
        /// range-checked.
        /// </summary>
        [KindUnspecified]
        public virtual DateTime? IndexstandLetzteAnpassungDatum
        {
            get => _indexstandLetzteAnpassungDatum;
            set => SetProperty(ref _indexstandLetzteAnpassungDatum, value);
        }

        public virtual decimal? IndexstandLetzteAnpassungWert
        {
            get => _indexstandLetzteAnpassungWert;
            set => SetProperty(ref _indexstandLetzteAnpassungWert, value);
        }

        /// <summary>
        /// Same date rules as IndexstandStartDatum: required, and limited to 1900-01-01 through
        /// 9999-12-31.
        /// </summary>
        [KindUnspecified]
        [Required(ErrorMessageResourceName = "FinanzabwicklungIndexstandAktuelleAbwicklungDatumErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Range(typeof(DateTime), "1900-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = "FinanzabwicklungIndexstandAktuelleAbwicklungDatumBereich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual DateTime? IndexstandAktuelleAbwicklungDatum
        {
            get => _indexstandAktuelleAbwicklungDatum;
            set => SetPropertyAndValidate(ref _indexstandAktuelleAbwicklungDatum, value);
        }

        /// <summary>
        /// Same value bounds as the start value, 0.009 to 99999.99, and required.
        /// </summary>
        [Required(ErrorMessageResourceName = "FinanzabwicklungIndexstandAktuelleAbwicklungWertErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Range(0.009, 99999.99, ErrorMessageResourceName = "FinanzabwicklungIndexstandAktuelleAbwicklungWertBereich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual decimal? IndexstandAktuelleAbwicklungWert
        {
            get => _indexstandAktuelleAbwicklungWert;
            set => SetPropertyAndValidate(ref _indexstandAktuelleAbwicklungWert, value);
        }

        /// <summary>
        /// Current-month date and value are stored through SetProperty only, so they never produce
        /// validation errors.
        /// </summary>
        [KindUnspecified]
        public virtual DateTime? IndexstandAktuellerMonatDatum
        {
            get => _indexstandAktuellerMonatDatum;
            set => SetProperty(ref _indexstandAktuellerMonatDatum, value);
        }

        public virtual decimal? IndexstandAktuellerMonatWert
        {
            get => _indexstandAktuellerMonatWert;
            set => SetProperty(ref _indexstandAktuellerMonatWert, value);
        }

        /// <summary>
        /// Optional lower threshold amount, with no range or required rule.
        /// </summary>
        public virtual decimal? UntererGrenzwertBetrag
        {
            get => _untererGrenzwertBetrag;
            set => SetProperty(ref _untererGrenzwertBetrag, value);
        }

        /// <summary>
        /// Validates every property that carries attributes, in declaration order, after
        /// base.ValidateAll. When adding a new attributed property, add a line here too, or it is
        /// only checked when its setter runs.
        /// </summary>
        public override void ValidateAll()
        {
            base.ValidateAll();
            Validate(VertragsindexId, nameof(VertragsindexId));
            Validate(IndexBezeichnung, nameof(IndexBezeichnung));
            Validate(AnpassungBezeichnung, nameof(AnpassungBezeichnung));
            Validate(IndexstandStartDatum, nameof(IndexstandStartDatum));
            Validate(IndexstandStartWert, nameof(IndexstandStartWert));
            Validate(IndexstandAktuelleAbwicklungDatum, nameof(IndexstandAktuelleAbwicklungDatum));
            Validate(IndexstandAktuelleAbwicklungWert, nameof(IndexstandAktuelleAbwicklungWert));
        }
    }
}
