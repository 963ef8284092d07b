/*
 * Holds the rule entries recorded for a condition during execution; only replacing the whole list
 * goes through SetProperty.
 */
namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren
{
    public class ZustandDurchfuehrenDto : BindableBaseDto
    {
        /// <summary>
        /// Starts as an empty list, so it can be enumerated before anything is assigned.
        /// </summary>
        private IList<MesswertRegelDurchfuehrenDto> _messwertRegeln = new List<MesswertRegelDurchfuehrenDto>();
        public virtual IList<MesswertRegelDurchfuehrenDto> MesswertRegeln
        {
            get => _messwertRegeln;
            set => SetProperty(ref _messwertRegeln, value);
        }
    }
}
