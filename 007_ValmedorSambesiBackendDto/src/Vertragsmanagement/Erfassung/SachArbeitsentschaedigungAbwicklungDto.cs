/*
 * Settlement record for a SachArbeitsentschaedigung, derived from AbwicklungDto. It validates the
 * drawn quantity and the effective amount on set, and it carries agreed quantity, unit price, unit
 * and template names and a total as extra values.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class SachArbeitsentschaedigungAbwicklungDto : AbwicklungDto
    {
        private decimal _bezogeneMenge;
        private decimal _effektiverBetrag;

        /// <summary>
        /// Both bounds are int, so the int overload applies and a quantity must lie in 0 to
        /// 2,147,483,647.
        /// </summary>
        [Range(0, int.MaxValue,
               ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.BezogeneMengePositiv))]
        public virtual decimal BezogeneMenge
        {
            get => _bezogeneMenge;
            set => SetPropertyAndValidate(ref _bezogeneMenge, value);
        }

        /// <summary>
        /// The upper literal is a long, so the double overload applies: 0 to 10^18, and negative
        /// amounts fail.
        /// </summary>
        [Range(0, 1_000_000_000_000_000,
               ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.EffektiverBetragZuGross))]
        public virtual decimal EffektiverBetrag
        {
            get => _effektiverBetrag;
            set => SetPropertyAndValidate(ref _effektiverBetrag, value);
        }

        /// <summary>
        /// Plain auto-property, so it goes through neither SetProperty nor SetPropertyAndValidate.
        /// </summary>
        public virtual int SachArbeitsentschaedigungAbwicklungId { get; set; }

        // Informativ
        public virtual decimal VereinbarteMenge { get; set; }
        public virtual decimal BetragProEinheit { get; set; }
        public virtual string EinheitBezeichnung { get; set; } = null!;
        public virtual string VorlageBezeichnung { get; set; } = null!;
        public virtual decimal GesamtBetrag { get; set; }
    }
}
