/*
 * Represents one editable measurement: value, date, remark, the owning measurement point id, its
 * capture type and its display data. Messdatum and MesswertId are assigned through
 * SetPropertyAndValidate, while the other properties use SetProperty. ValidateAll re-checks the
 * value, the date and the point id in one pass.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte
{
    public class MessdatenDto : AddEditBaseDto
    {
        private double? _messdatenValue;
        private DateTime _messdatum;
        private string _bemerkung;
        private int _messwertId;
        private EZeitreiheErfassungsTyp _zeitreiheErfassungsTyp;
        /// <summary>
        /// Starts as an empty instance, so Messwert is not null unless null is assigned.
        /// </summary>
        private MesswertAnzeigeDto _messwert = new();

        /// <summary>
        /// The value is optional. When set, it must lie within plus or minus 99999999.999; for
        /// example, 100000000 fails with the localized message.
        /// </summary>
        [Range(-99999999.999, 99999999.999,
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto),
            ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MessdatenMessdatenValueNotInRange))]
        public virtual double? MessdatenValue
        {
            get => _messdatenValue;
            set => SetProperty(ref _messdatenValue, value);
        }

        [KindUnspecified]
        [Required(ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MessdatenMessdatumErforderlich),
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto))]
        public virtual DateTime Messdatum
        {
            get => _messdatum;
            set => SetPropertyAndValidate(ref _messdatum, value);
        }

        public virtual string Bemerkung
        {
            get => _bemerkung;
            set => SetProperty(ref _bemerkung, value);
        }

        /// <summary>
        /// The default 0 fails this rule, so a new instance is invalid until a measurement point id
        /// of at least 1 is set.
        /// </summary>
        [Range(1, int.MaxValue,
            ErrorMessageResourceName = nameof(Lokalisierung.LokalisierungDto.MessdatenMesswertIdGroesserAls0),
            ErrorMessageResourceType = typeof(Lokalisierung.LokalisierungDto))]
        public virtual int MesswertId
        {
            get => _messwertId;
            set => SetPropertyAndValidate(ref _messwertId, value);
        }

        public virtual EZeitreiheErfassungsTyp ZeitreiheErfassungsTyp
        {
            get => _zeitreiheErfassungsTyp;
            set => SetProperty(ref _zeitreiheErfassungsTyp, value);
        }

        public virtual MesswertAnzeigeDto Messwert
        {
            get => _messwert;
            set => SetProperty(ref _messwert, value);
        }

        /// <summary>
        /// Runs the base checks first, then validates the value only when it is present, then the
        /// date and the point id. Bemerkung, ZeitreiheErfassungsTyp and Messwert are not checked
        /// here.
        /// </summary>
        public override void ValidateAll()
        {
            base.ValidateAll();
            if (MessdatenValue.HasValue)
            {
                Validate(MessdatenValue, nameof(MessdatenValue));
            }
            Validate(Messdatum, nameof(Messdatum));
            Validate(MesswertId, nameof(MesswertId));
        }
    }
}
