/*
 * Groups the MesswertRegelDto entries of one Zustand in a MultiEditBaseDto, kept in a list that
 * starts empty and is replaced as a whole through SetProperty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class ZustandDto : MultiEditBaseDto
    {
        /// <summary>
        /// Required rejects a null list and MinLength(1) rejects an empty one, so the initial empty
        /// list fails until at least one rule is added.
        /// </summary>
        [Required]
        [MinLength(1, ErrorMessageResourceName = nameof(LokalisierungDto.Min1MesswertRegelErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual IList<MesswertRegelDto> MesswertRegeln
        {
            get => _messwertRegeln;
            set => SetProperty(ref _messwertRegeln, value, nameof(MesswertRegeln));
        }

        #region Fields

        private IList<MesswertRegelDto> _messwertRegeln = new List<MesswertRegelDto>();

        #endregion
    }
}
