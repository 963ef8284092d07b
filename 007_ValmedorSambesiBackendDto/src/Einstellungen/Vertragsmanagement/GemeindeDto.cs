/*
 * Editable DTO for a Gemeinde with a required Bezeichnung, an optional Nummer and an IsStandard
 * flag, each backed by a private field set through AddEditBaseDto setters. Bezeichnung and Nummer
 * go through SetPropertyAndValidate, and MaxLength caps both at 255 characters.
 */
using System.Diagnostics.CodeAnalysis;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement
{
    public class GemeindeDto : AddEditBaseDto
    {
        [Required(ErrorMessageResourceName = nameof(LokalisierungDto.GemeindeBezeichnungErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
        [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.GemeindeBezeichnungZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string Bezeichnung
        {
            get => _bezeichnung;
            set => SetPropertyAndValidate(ref _bezeichnung, value, nameof(Bezeichnung));
        }

        /// <summary>
        /// Has no Required attribute, so only its length is constrained; a 256-character Nummer
        /// yields GemeindeNummerZuLang.
        /// </summary>
        [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.GemeindeNummerZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string Nummer
        {
            get => _nummer;
            set => SetPropertyAndValidate(ref _nummer, value, nameof(Nummer));
        }

        public virtual bool IsStandard
        {
            get => _isStandard;
            set => SetProperty(ref _isStandard, value, nameof(IsStandard));
        }

        /// <summary>
        /// A full pass re-checks only Bezeichnung; Nummer is not passed to Validate here.
        /// </summary>
        public override void ValidateAll()
        {
            Validate(Bezeichnung, nameof(Bezeichnung));
        }

        #region Fields

        private string _bezeichnung = string.Empty;
        private string _nummer = string.Empty;
        private bool _isStandard;

        #endregion
    }
}
