/*
 * Concrete SachArbeitsentschaedigung, adding a template id and an agreed quantity to the shared
 * fields. Both are set through SetPropertyAndValidate, while the record id uses plain SetProperty.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class SachArbeitsentschaedigungDto : EntschaedigungDto
    {
        private int _entschaedigungsvorlageId;
        private decimal _vereinbarteMenge;
        private int _sachArbeitsentschaedigungId;

        public virtual int SachArbeitsentschaedigungId
        {
            get { return _sachArbeitsentschaedigungId; }
            set { SetProperty(ref _sachArbeitsentschaedigungId, value); }
        }

        /// <summary>
        /// A template id of 0, the int default, fails the Range check, so a template must be chosen
        /// before saving.
        /// </summary>
        [Range(1, int.MaxValue,
               ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungsvorlageErforderlich),
               ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int EntschaedigungsvorlageId
        {
            get { return _entschaedigungsvorlageId; }
            set { SetPropertyAndValidate(ref _entschaedigungsvorlageId, value); }
        }

        /// <summary>
        /// Both bounds are int, so the quantity must lie in 0 to 2,147,483,647.
        /// </summary>
        [Range(0, int.MaxValue,
               ErrorMessageResourceName = nameof(LokalisierungDto.VereinbarteMengePositiv),
               ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual decimal VereinbarteMenge
        {
            get { return _vereinbarteMenge; }
            set { SetPropertyAndValidate(ref _vereinbarteMenge, value); }
        }

        /// <summary>
        /// Runs after the base checks in ValidateAll and checks only the template id;
        /// VereinbarteMenge is checked only when it is set.
        /// </summary>
        protected override void ValidateSubClass()
        {
            Validate(EntschaedigungsvorlageId, nameof(EntschaedigungsvorlageId));
        }
    }
}
