/*
 * Holds four settings values as a bindable DTO: ErinnerungVorVertragsablauf, a nullable EWaehrung
 * default and two bool flags. Each value is kept in a private field and written through a setter
 * inherited from AddEditBaseDto. Only ErinnerungVorVertragsablauf carries validation attributes
 * and is written through SetPropertyAndValidate; the other three use SetProperty.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Einstellungen;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement
{
    public class EinstellungenVertragsmanagementDto : AddEditBaseDto
    {
        /// <summary>
        /// Range(1, 365) admits whole values from 1 to 365 inclusive, so 0 or 366 produce the
        /// localized ErinnerungVorVertragsablaufNotInRange message; the field default of 90 lies
        /// inside that range.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(LokalisierungDto.ErinnerungVorVertragsablaufIsRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Range(1, 365, ErrorMessageResourceName = nameof(LokalisierungDto.ErinnerungVorVertragsablaufNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int ErinnerungVorVertragsablauf
        {
            get => _erinnerungVorVertragsablauf;
            set => SetPropertyAndValidate(ref _erinnerungVorVertragsablauf, value, nameof(ErinnerungVorVertragsablauf));
        }

        public virtual EWaehrung? StandardWaehrungTypId
        {
            get => _standardWaehrungTypId;
            set => SetProperty(ref _standardWaehrungTypId, value, nameof(StandardWaehrungTypId));
        }

        public virtual bool IsVerrechnungAufgrundNutzung
        {
            get => _isVerrechnungAufgrundNutzung;
            set => SetProperty(ref _isVerrechnungAufgrundNutzung, value, nameof(IsVerrechnungAufgrundNutzung));
        }

        public virtual bool CanEditVerrechnungAufgrundNutzung
        {
            get => _canEditVerrechnungAufgrundNutzung;
            set => SetProperty(ref _canEditVerrechnungAufgrundNutzung, value, nameof(CanEditVerrechnungAufgrundNutzung));
        }

        #region Fields

        private int _erinnerungVorVertragsablauf = 90;
        /// <summary>
        /// Starts as EWaehrung.CHF, but because the type is nullable it can be cleared to null, and
        /// no attribute objects to that.
        /// </summary>
        private EWaehrung? _standardWaehrungTypId = EWaehrung.CHF;
        private bool _isVerrechnungAufgrundNutzung;
        private bool _canEditVerrechnungAufgrundNutzung;

        #endregion
    }
}
