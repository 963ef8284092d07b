/*
 * Captures the area figures of a usage-based Abwicklung: the agreed area, the price per area and
 * the area actually used. All three are required and report localized messages from
 * LokalisierungDto. ValidateAll runs the base validation first and then validates each of the
 * three values by property name.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen
{
    public class AbwicklungFlaechennutzungDto : BindableBaseDto
    {
        private decimal? _vereinbarteFlaeche;
        private decimal? _preisProFlaeche;
        private decimal? _genutzteFlaeche;

        [Required(ErrorMessageResourceName = "FinanzabwicklungVereinbarteFlaecheErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual decimal? VereinbarteFlaeche
        {
            get => _vereinbarteFlaeche;
            set => SetPropertyAndValidate(ref _vereinbarteFlaeche, value);
        }

        [Required(ErrorMessageResourceName = "FinanzabwicklungPreisProFlaecheErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual decimal? PreisProFlaeche
        {
            get => _preisProFlaeche;
            set => SetPropertyAndValidate(ref _preisProFlaeche, value);
        }

        /// <summary>
        /// A null value fails Required. Range accepts values from 0.01 to 999999999.99, so 0 or a
        /// negative area is rejected while 0.01 passes.
        /// </summary>
        [Required(ErrorMessageResourceName = "FinanzabwicklungGenutzteFlaecheErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        [Range(0.01, 999999999.99, ErrorMessageResourceName = "FinanzabwicklungGenutzteFlaecheBereich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual decimal? GenutzteFlaeche
        {
            get => _genutzteFlaeche;
            set => SetPropertyAndValidate(ref _genutzteFlaeche, value);
        }

        /// <summary>
        /// Validates through the current property values, so a form can report all missing figures
        /// at once, not only the ones whose setters ran.
        /// </summary>
        public override void ValidateAll()
        {
            base.ValidateAll();
            Validate(VereinbarteFlaeche, nameof(VereinbarteFlaeche));
            Validate(PreisProFlaeche, nameof(PreisProFlaeche));
            Validate(GenutzteFlaeche, nameof(GenutzteFlaeche));
        }
    }
}
