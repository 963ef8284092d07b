/*
 * Represents one measurement entry edited in a grid. Setting MessdatenValue runs range validation
 * and then announces a change of GrenzwertStatus, which is recomputed on every read from the
 * entered value and the four limits of the referenced Messwert. HighlightCell tells the grid which
 * empty cells to mark.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren
{
    public class MesswertDurchfuehrungDto : BindableBaseDto, IEditableInGridDto
    {
        private double? _messdatenValue;
        private string _bemerkung;

        public int MesswertAufgabeId { get; init; }

        /// <summary>
        /// Allowed range is -99999999.999 to 99999999.999; null passes, because RangeAttribute
        /// accepts null.
        /// </summary>
        [Range(
            -99999999.999,
            99999999.999,
            ErrorMessageResourceType = typeof(LokalisierungDto),
            ErrorMessageResourceName = nameof(LokalisierungDto.MesswertDurchfuehrungMesswertOutOfRange))]
        public double? MessdatenValue
        {
            get => _messdatenValue;
            set
            {
                SetPropertyAndValidate(ref _messdatenValue, value);
                // GrenzwertStatus has no setter or backing field, so this explicit notification is
                // what makes bound views refresh the status after a new value.
                RaisePropertyChanged(nameof(GrenzwertStatus));
            }
        }

        public string Bemerkung
        {
            get => _bemerkung;
            set => SetProperty(ref _bemerkung, value);
        }

        /// <summary>
        /// Computed on each read and excluded from JSON. The limits are passed in the order min,
        /// min warning, max warning, max; if Messwert is null, all four limits are null.
        /// </summary>
        [JsonIgnore]
        public EGrenzwertStatus GrenzwertStatus =>
            MesswertCalculator.CalculateGrenzwertStatus(
                MessdatenValue,
                Messwert?.GrenzwertMin,
                Messwert?.GrenzwertMinWarning,
                Messwert?.GrenzwertMaxWarning,
                Messwert?.GrenzwertMax
            );

        public MesswertFromAufgabeDurchfuehrenDto Messwert { get; init; }

        /// <summary>
        /// Returns true for an empty MessdatenValue cell (null) or an empty Bemerkung cell (null or
        /// ""); for example ("Bemerkung", "") gives true, and any other property name gives false.
        /// </summary>
        public bool HighlightCell(string propertyName)
        {
            if (propertyName == nameof(MessdatenValue) && !MessdatenValue.HasValue) return true;

            if (propertyName == nameof(Bemerkung) && string.IsNullOrEmpty(Bemerkung)) return true;

            return false;
        }
    }
}
