/*
 * Describes one Zeitreihe entry of an Entschaedigungsvorlage: a Betrag valid from GueltigAb and
 * optionally until GueltigBis, linked by EntschaedigungsVorlageId. An entry can be created empty
 * or filled in one step through the second constructor. Every property except GueltigBis is
 * written through SetPropertyAndValidate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement
{
    public class EntschaedigungsvorlageZeitreiheDto : AddEditBaseDto
    {
        public EntschaedigungsvorlageZeitreiheDto()
        {
        }

        /// <summary>
        /// Assigns through the public properties rather than the fields, so each value takes the
        /// same setter path, including SetPropertyAndValidate, that a later edit would; Id is
        /// inherited rather than declared here.
        /// </summary>
        public EntschaedigungsvorlageZeitreiheDto(int id,
                                                  int entschaedigungsVorlageId, 
                                                  decimal betrag, 
                                                  DateTime gueltigAb, 
                                                  DateTime? gueltigBis)
        {
            Id = id;
            EntschaedigungsVorlageId = entschaedigungsVorlageId;
            Betrag = betrag;
            GueltigAb = gueltigAb;
            GueltigBis = gueltigBis;
        }

        [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungsVorlageIdIsRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int EntschaedigungsVorlageId
        {
            get => _entschaedigungsVorlageId;
            set => SetPropertyAndValidate(ref _entschaedigungsVorlageId, value, nameof(EntschaedigungsVorlageId));
        }

        /// <summary>
        /// Range(0.01, 1e10) makes 0.01 the smallest accepted amount, so the field default of 0 and
        /// any negative amount fail with BetragBiggerThanZero until a positive value is set.
        /// </summary>
        [Range(0.01, 1e10, ErrorMessageResourceName = nameof(LokalisierungDto.BetragBiggerThanZero), ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Required(ErrorMessageResourceName = nameof(LokalisierungDto.BetragIsRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual decimal Betrag
        {
            get => _betrag;
            set => SetPropertyAndValidate(ref _betrag, value, nameof(Betrag));
        }

        [Required(ErrorMessageResourceName = nameof(LokalisierungDto.GueltigAbIsRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
        [KindUnspecified]
        public virtual DateTime GueltigAb
        {
            get => _gueltigAb;
            set => SetPropertyAndValidate(ref _gueltigAb, value, nameof(GueltigAb));
        }

        /// <summary>
        /// GueltigBis may stay null and carries no validation attribute; nothing in this DTO
        /// compares it with GueltigAb.
        /// </summary>
        [KindUnspecified]
        public virtual DateTime? GueltigBis
        {
                get => _gueltigBis;
                set => SetProperty(ref _gueltigBis, value, nameof(GueltigBis));
        }

        #region Fields

        private int _entschaedigungsVorlageId;
        private DateTime _gueltigAb;
        private DateTime? _gueltigBis;
        private decimal _betrag;

        #endregion
    }
}
