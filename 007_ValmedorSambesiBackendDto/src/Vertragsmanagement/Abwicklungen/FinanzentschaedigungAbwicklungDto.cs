/*
 * Extends a contract settlement with an agreed amount and an effective amount, each limited to a
 * range. It also adds two child objects, indexation and land use. Whenever a child is replaced,
 * the setter moves its PropertyChanged and ErrorsChanged handlers from the old child to the new
 * one. Those handlers report child changes and errors under the parent's property name.
 * ValidateAll checks the base first and then each child that is present.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Common;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.AnlagenVerweise;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Korrespondenzen;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen
{
    public class FinanzentschaedigungAbwicklungDto : AbwicklungDto
    {
        private decimal
            _effektiverBetrag;

        private decimal
            _vereinbarterBetrag;

        #region properties

        private int _finanzentschaedigungAbwicklungId;

        /// <summary>
        /// Accepts 0 to 10,000,000,000 and takes its error text from the localized resource key
        /// EffektiverBetragPositiv. The setter uses SetPropertyAndValidate, unlike the Id, so the
        /// amount is checked when it is assigned.
        /// </summary>
        [Range(minimum: 0, maximum: 10000000000, ErrorMessageResourceType = typeof(LokalisierungDto),
            ErrorMessageResourceName = "EffektiverBetragPositiv")]
        public virtual decimal EffektiverBetrag
        {
            get => _effektiverBetrag;
            set => SetPropertyAndValidate(ref _effektiverBetrag, value);
        }

        /// <summary>
        /// Plain SetProperty, so the key is not validated on assignment.
        /// </summary>
        public virtual int FinanzentschaedigungAbwicklungId
        {
            get => _finanzentschaedigungAbwicklungId;
            set => SetProperty(ref _finanzentschaedigungAbwicklungId, value);
        }

        /// <summary>
        /// Same range as EffektiverBetrag, with the resource key VereinbarterBetragPositiv.
        /// </summary>
        [Range(minimum: 0, maximum: 10000000000, ErrorMessageResourceType = typeof(LokalisierungDto),
            ErrorMessageResourceName = "VereinbarterBetragPositiv")]
        public virtual decimal VereinbarterBetrag
        {
            get => _vereinbarterBetrag;
            set => SetPropertyAndValidate(ref _vereinbarterBetrag, value);
        }

        #endregion //properties

        #region Liste

        private AbwicklungIndexierungDto _indexierung;

        public AbwicklungIndexierungDto Indexierung
        {
            get => _indexierung;
            // The old child is detached before SetProperty overwrites the field, because
            // afterwards that reference is lost and it would keep sending events. Assigning null
            // just detaches. Assigning the same instance again detaches and then reattaches it, so
            // it ends up with one subscription.
            set
            {
                if (_indexierung != null)
                {
                    _indexierung.PropertyChanged -= IndexierungPropertyChanged;
                    _indexierung.ErrorsChanged -= IndexierungErrorsChanged;
                }

                SetProperty(ref _indexierung, value);
                if (value != null)
                {
                    value.PropertyChanged += IndexierungPropertyChanged;
                    value.ErrorsChanged += IndexierungErrorsChanged;
                }
            }
        }

        private AbwicklungFlaechennutzungDto _flaechennutzung;

        public AbwicklungFlaechennutzungDto Flaechennutzung
        {
            get => _flaechennutzung;
            // Follows the same detach-then-attach order as Indexierung, so a replaced land-use
            // child stops reporting to this parent.
            set
            {
                if (_flaechennutzung != null)
                {
                    _flaechennutzung.PropertyChanged -= FlaechennutzungPropertyChanged;
                    _flaechennutzung.ErrorsChanged -= FlaechennutzungErrorsChanged;
                }

                SetProperty(ref _flaechennutzung, value);
                if (value != null)
                {
                    value.PropertyChanged += FlaechennutzungPropertyChanged;
                    value.ErrorsChanged += FlaechennutzungErrorsChanged;
                }
            }
        }

        #endregion //Liste

        /// <summary>
        /// Skips the call once the child has been removed. Otherwise it hands the current child to
        /// SetChildErrors under the name Flaechennutzung, not the sender.
        /// </summary>
        private void FlaechennutzungErrorsChanged(object? sender, DataErrorsChangedEventArgs e)
        {
            if (Flaechennutzung == null)
                return;
            SetChildErrors(nameof(Flaechennutzung), Flaechennutzung);
        }

        /// <summary>
        /// Ignores which child property changed and reports a change of Flaechennutzung as a whole.
        /// </summary>
        private void FlaechennutzungPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            SetChildChanges(nameof(Flaechennutzung));
        }

        /// <summary>
        /// Works like the land-use handler, keyed by Indexierung.
        /// </summary>
        private void IndexierungErrorsChanged(object? sender, DataErrorsChangedEventArgs e)
        {
            if (Indexierung == null)
                return;
            SetChildErrors(nameof(Indexierung), Indexierung);
        }

        private void IndexierungPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            SetChildChanges(nameof(Indexierung));
        }

        #region IDataErrorInfo

        /// <summary>
        /// The base is validated first, then Indexierung, then Flaechennutzung; a child that is
        /// null is skipped.
        /// </summary>
        public override void ValidateAll()
        {
            base.ValidateAll();
            Indexierung?.ValidateAll();
            Flaechennutzung?.ValidateAll();
        }
        #endregion
    }
}
