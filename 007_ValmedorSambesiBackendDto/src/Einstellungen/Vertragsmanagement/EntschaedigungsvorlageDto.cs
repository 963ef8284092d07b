/*
 * Carries an editable Entschaedigungsvorlage: a required, length-limited Bezeichnung, an
 * EEntschaedigungTyp, an optional EWaehrung and an optional EEinheit, each with a default. Every
 * property stores into a private field through the AddEditBaseDto setters. ValidateAll is
 * overridden so that a full validation pass re-checks Bezeichnung.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Domain.Enums.Einstellungen;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement
{
    public class EntschaedigungsvorlageDto : AddEditBaseDto
    {
        /// <summary>
        /// MaxLength(255) lets a 255-character Bezeichnung pass and rejects one of 256 characters;
        /// Bezeichnung is the only property here written through SetPropertyAndValidate.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungsvorlageBezeichnungErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
        [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungsvorlageBezeichnungZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string Bezeichnung
        {
            get => _bezeichnung;
            set => SetPropertyAndValidate(ref _bezeichnung, value, nameof(Bezeichnung));
        }

        [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungsvorlageIdErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual EEntschaedigungTyp EntschaedigungTypId
        {
            get => _entschaedigungTypId;
            set => SetProperty(ref _entschaedigungTypId, value, nameof(EntschaedigungTypId));
        }

        public virtual EWaehrung? WaehrungId
        {
            get => _waehrungId;
            set => SetProperty(ref _waehrungId, value, nameof(WaehrungId));
        }

        public virtual EEinheit? EinheitId
        {
            get => _einheitId;
            set => SetProperty(ref _einheitId, value, nameof(EinheitId));
        }

        /// <summary>
        /// Passes only Bezeichnung to Validate; EntschaedigungTypId, WaehrungId and EinheitId are
        /// not handed to Validate here.
        /// </summary>
        public override void ValidateAll()
        {
            Validate(Bezeichnung, nameof(Bezeichnung));
        }

        #region Fields

        private string _bezeichnung = string.Empty;
        /// <summary>
        /// New instances start as Verkehrswertprinzip, CHF and Stunde, so the three enum properties
        /// already hold values before anything is set.
        /// </summary>
        private EEntschaedigungTyp _entschaedigungTypId = EEntschaedigungTyp.Verkehrswertprinzip;
        private EWaehrung? _waehrungId = EWaehrung.CHF;
        private EEinheit? _einheitId = EEinheit.Stunde;

        #endregion
    }
}
