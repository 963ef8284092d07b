/*
 * Concrete financial Entschaedigung, adding the agreed amount, currency, indexing, a lower limit,
 * and area-based billing (area and price per area). The amount, the billing flag and the area
 * fields are set through SetPropertyAndValidate, while the id, currency, indexing and limit fields
 * use plain SetProperty. ValidateSubClass adds nothing, so ValidateAll checks only the base
 * fields.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class FinanzentschaedigungDto : EntschaedigungDto
    {
        private int _finanzentschaedigungId;
        private decimal _vereinbarterBetrag;
        private int _waehrungTypId;
        private bool _isIndexiert;
        private bool _isUntererGrenzwertBetragAktiv;
        private decimal? _untererGrenzwertBetrag;
        private VertragIndexAnzeigeDto _vertragIndexAnzeigeDto;
        private bool _isVerrechnungAufgrundNutzungAktiv;
        private decimal? _vereinbarteFlaeche;
        private decimal? _preisProFlaeche;


        public virtual int FinanzentschaedigungId
        {
            get { return _finanzentschaedigungId; }
            set { SetProperty(ref _finanzentschaedigungId, value); }
        }

        /// <summary>
        /// 10_000_000_000 is too large for int, so the double overload of Range applies: 0 up to
        /// ten billion inclusive, and any negative amount fails.
        /// </summary>
        [Range(0, 10_000_000_000,
               ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.VereinbarterBetragPositiv))]
        public virtual decimal VereinbarterBetrag
        {
            get { return _vereinbarterBetrag; }
            set { SetPropertyAndValidate(ref _vereinbarterBetrag, value); }
        }

        public virtual int WaehrungTypId
        {
            get { return _waehrungTypId; }
            set { SetProperty(ref _waehrungTypId, value); }
        }

        public virtual bool IsIndexiert
        {
            get { return _isIndexiert; }
            set { SetProperty(ref _isIndexiert, value); }
        }

        public virtual bool IsUntererGrenzwertBetragAktiv
        {
            get { return _isUntererGrenzwertBetragAktiv; }
            set { SetProperty(ref _isUntererGrenzwertBetragAktiv, value); }
        }

        public virtual decimal? UntererGrenzwertBetrag
        {
            get { return _untererGrenzwertBetrag; }
            set { SetProperty(ref _untererGrenzwertBetrag, value); }
        }

        public virtual VertragIndexAnzeigeDto VertragIndexAnzeigeDto
        {
            get { return _vertragIndexAnzeigeDto; }
            set { SetProperty(ref _vertragIndexAnzeigeDto, value); }
        }

        public virtual bool IsVerrechnungAufgrundNutzungAktiv
        {
            get { return _isVerrechnungAufgrundNutzungAktiv; }
            set { SetPropertyAndValidate(ref _isVerrechnungAufgrundNutzungAktiv, value); }
        }

        /// <summary>
        /// Range treats null as valid, so an unset area passes, while 0 fails because the bounds
        /// run from 0.01 to 999,999,999.99.
        /// </summary>
        [Range(0.01, 999_999_999.99,
           ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.VereinbarteFlaecheBereich))]
        public virtual decimal? VereinbarteFlaeche
        {
            get { return _vereinbarteFlaeche; }
            set { SetPropertyAndValidate(ref _vereinbarteFlaeche, value); }
        }

        /// <summary>
        /// Null passes as for the area, and a set price must lie between 0.01 and 99,999.99, so a
        /// price of 100,000 is rejected.
        /// </summary>
        [Range(0.01, 99_999.99,
           ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.PreisProFlaecheBereich))]
        public virtual decimal? PreisProFlaeche
        {
            get { return _preisProFlaeche; }
            set { SetPropertyAndValidate(ref _preisProFlaeche, value); }
        }

        /// <summary>
        /// Adds no checks beyond the base, so none of the Range attributes in this class is run by
        /// ValidateAll.
        /// </summary>
        protected override void ValidateSubClass()
        {
        }
    }
}
