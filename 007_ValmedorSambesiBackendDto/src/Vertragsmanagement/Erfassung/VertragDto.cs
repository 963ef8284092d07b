/*
 * Holds an editable contract, including its partners and optional index settings, as a bindable
 * dto derived from AddEditBaseDto. Attributed properties write through SetPropertyAndValidate, so
 * their rules run on every assignment. Plain descriptive fields use SetProperty. Defaults make a
 * new instance active, of type Brachenpacht, of unlimited duration and with an empty partner list.
 * Changing DauerTypId also re-validates VertragsablaufDatum. ValidateAll checks only the name and
 * the conclusion date.
 */
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class VertragDto : AddEditBaseDto
    {
        private string _bezeichnung = string.Empty;
        /// <summary>
        /// Default contract type for a new instance.
        /// </summary>
        private EVertragsartTyp _vertragsartId = EVertragsartTyp.Brachenpacht;
        private int _mandantId;
        private string _nummer = string.Empty;
        /// <summary>
        /// New contracts start active.
        /// </summary>
        private bool _isAktiv = true;
        private string _beschreibung = string.Empty;
        private EVertragsdauerTyp _dauerTypId = EVertragsdauerTyp.Unbegrenzt;
        private DateTime? _vertragsabschlussDatum;
        private DateTime? _vertragsablaufDatum;
        private int _erinnerungVorVertragsablauf = 90; //default on create KD_0102: is fixed 90 days
        private string _kuendigungUndFormen = string.Empty;
        /// <summary>
        /// Starts as an empty list, which fails the MinLength rule on Vertragspartner until at
        /// least one partner is added.
        /// </summary>
        private IList<IdDto> _vertragspartner = new List<IdDto>();
        private bool _isIndexiert;
        private int? _indexId;
        private DateTime? _indexstandStartdatum;
        private EIndexanpassungTyp? _indexanpassungTypId;
        private decimal? _indexanpassungIntervall;
        private EIndexanpassungMonatTyp? _indexanpassungMonatTypId;
        private DateTime? _indexanpassungLetztesDatum;

        [Required(ErrorMessageResourceName = "VertragBezeichnungErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string Bezeichnung
        {
            get => _bezeichnung;
            set => SetPropertyAndValidate(ref _bezeichnung, value);
        }

        [Required(ErrorMessageResourceName = "VertragVertragsartErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual EVertragsartTyp VertragsartId
        {
            get => _vertragsartId;
            set => SetPropertyAndValidate(ref _vertragsartId, value);
        }

        /// <summary>
        /// MandantId defaults to 0, which is below the range start of 1, so a new contract is
        /// invalid until a Mandant id is assigned.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessageResourceName = "VertragMandantErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int MandantId
        {
            get => _mandantId;
            set => SetPropertyAndValidate(ref _mandantId, value);
        }

        /// <summary>
        /// Numbers longer than 255 characters are rejected. The empty default is accepted.
        /// </summary>
        [MaxLength(255, ErrorMessageResourceName = "VertragNummerZuLang", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string Nummer
        {
            get => _nummer;
            set => SetPropertyAndValidate(ref _nummer, value);
        }
        public virtual bool IsAktiv
        {
            get => _isAktiv;
            set => SetProperty(ref _isAktiv, value);
        }
        public virtual string Beschreibung
        {
            get => _beschreibung;
            set => SetProperty(ref _beschreibung, value);
        }

        [Required(ErrorMessageResourceName = "VertragDauerTypErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual EVertragsdauerTyp DauerTypId
        {
            get => _dauerTypId;
            // After storing the new duration type, the end date is validated again, with its date
            // part or null, so any error shown for VertragsablaufDatum is re-evaluated against the
            // new duration type.
            set { SetPropertyAndValidate(ref _dauerTypId, value); Validate(VertragsablaufDatum?.Date, nameof(VertragsablaufDatum)); }
        }

        [KindUnspecified]
        [Required(ErrorMessageResourceName = "VertragsabschlussErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual DateTime? VertragsabschlussDatum
        {
            get => _vertragsabschlussDatum;
            set => SetPropertyAndValidate(ref _vertragsabschlussDatum, value);
        }
        [KindUnspecified]
        public virtual DateTime? VertragsablaufDatum
        {
            get => _vertragsablaufDatum;
            set => SetPropertyAndValidate(ref _vertragsablaufDatum, value);
        }

        /// <summary>
        /// Reminder lead time in days, from 1 to 365. For example 0 or 400 fail, and the default 90
        /// passes.
        /// </summary>
        [Range(1, 365, ErrorMessageResourceName = "ErinnerungVorVertragsablaufNotInRange", ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Required(ErrorMessageResourceName = "VertragErinnerungVorVertragsablaufErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int ErinnerungVorVertragsablauf
        {
            get => _erinnerungVorVertragsablauf;
            set => SetPropertyAndValidate(ref _erinnerungVorVertragsablauf, value);
        }

        public virtual string KuendigungUndFormen
        {
            get => _kuendigungUndFormen;
            set => SetProperty(ref _kuendigungUndFormen, value);
        }

        /// <summary>
        /// Required rejects a null list and MinLength(1) rejects an empty one. Adding items to the
        /// existing list does not pass through this setter, so validation runs only when a list is
        /// assigned.
        /// </summary>
        [Required, MinLength(1, ErrorMessageResourceName = "Min1VertragspartnerErfoderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual IList<IdDto> Vertragspartner
        {
            get => _vertragspartner;
            set => SetPropertyAndValidate(ref _vertragspartner, value);
        }

        /// <summary>
        /// Not virtual, unlike most members, and stored through SetProperty without validation.
        /// </summary>
        public bool IsIndexiert
        {
            get => _isIndexiert;
            set => SetProperty(ref _isIndexiert, value);
        }

        /// <summary>
        /// Range starts at 1, so 0 is rejected. A null IndexId passes Range, so a non-indexed
        /// contract can leave it empty.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessageResourceName = "VertragIndexErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int? IndexId
        {
            get => _indexId;
            set => SetPropertyAndValidate(ref _indexId, value);
        }

        [KindUnspecified]
        [Range(typeof(DateTime), "1900-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = "VertragIndexstandStartdatumBereich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual DateTime? IndexstandStartdatum
        {
            get => _indexstandStartdatum;
            set => SetPropertyAndValidate(ref _indexstandStartdatum, value);
        }

        public virtual EIndexanpassungTyp? IndexanpassungTypId
        {
            get => _indexanpassungTypId;
            set => SetProperty(ref _indexanpassungTypId, value);
        }

        /// <summary>
        /// When set, the interval must lie between 0.009 and 99999.99. Null is accepted.
        /// </summary>
        [Range(0.009, 99999.99, ErrorMessageResourceName = "VertragIndexanpassungIntervallBereich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public decimal? IndexanpassungIntervall
        {
            get => _indexanpassungIntervall;
            set => SetPropertyAndValidate(ref _indexanpassungIntervall, value);
        }

        public virtual EIndexanpassungMonatTyp? IndexanpassungMonatTypId
        {
            get => _indexanpassungMonatTypId;
            set => SetProperty(ref _indexanpassungMonatTypId, value);
        }

        [KindUnspecified]
        [Range(typeof(DateTime), "1900-01-01", "9999-12-31", ParseLimitsInInvariantCulture = true, ErrorMessageResourceName = "VertragIndexanpassungLetztesDatumBereich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual DateTime? IndexanpassungLetztesDatum
        {
            get => _indexanpassungLetztesDatum;
            set => SetPropertyAndValidate(ref _indexanpassungLetztesDatum, value);
        }

        /// <summary>
        /// Validiert alle benötigten Werte
        /// </summary>
        public override void ValidateAll()
        {
            Validate(Bezeichnung, nameof(Bezeichnung));
            Validate(VertragsabschlussDatum, nameof(VertragsabschlussDatum));
        }
    }
}
