/*
 * Holds one risk for adding or editing, with required text, status and node fields alongside
 * optional rating values. Required properties set their values through SetPropertyAndValidate, so
 * their rules run on each assignment, while the others use plain SetProperty. ValidateAll
 * re-checks title and status on their current values, and the required error messages are looked
 * up by resource name on LokalisierungDto.
 */
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Risikomanagement
{
    public class RisikoDto : AddEditBaseDto
    {
        /// <summary>
        /// The Required rule is checked on every assignment, not only when ValidateAll runs.
        /// </summary>
        [Required(ErrorMessageResourceName = "RisikoTitelErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string Titel
        {
            get => _titel;
            set => SetPropertyAndValidate(ref _titel, value);
        }
        public virtual string Beschreibung
        {
            get => _beschreibung;
            set => SetProperty(ref _beschreibung, value);
        }

        /// <summary>
        /// The backing field starts at Identifiziert, so a new instance already has a status before
        /// any set.
        /// </summary>
        [Required(ErrorMessageResourceName = "RisikoRisikostatusErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual ERisikoStatus RisikoStatusTypId
        {
            get => _risikoStatusTypId;
            set => SetPropertyAndValidate(ref _risikoStatusTypId, value);
        }
        public virtual string Risikogruppe
        {
            get => _risikogruppe;
            set => SetProperty(ref _risikogruppe, value);
        }
        public virtual string Zustaendigkeit
        {
            get => _zustaendigkeit;
            set => SetProperty(ref _zustaendigkeit, value);
        }

        /// <summary>
        /// This rule runs only when the setter is called, because ValidateAll leaves this property
        /// out.
        /// </summary>
        [Required(ErrorMessageResourceName = "RisikoAnlageKnotenIdErforderlich", ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int AnlageKnotenId
        {
            get => _anlageKnotenId;
            set => SetPropertyAndValidate(ref _anlageKnotenId, value);
        }

        private string _titel = string.Empty;
        private string _beschreibung = string.Empty;
        private ERisikoStatus _risikoStatusTypId = ERisikoStatus.Identifiziert;
        private string _risikogruppe = string.Empty;
        private string _zustaendigkeit = string.Empty;
        private int _anlageKnotenId;
        /// <summary>
        /// Probability and damage level are nullable, so a risk can exist before it is rated;
        /// hazard type is not nullable and starts at the enum's default value.
        /// </summary>
        private EEintrittswahrscheinlichkeitTyp? _eintrittswahrscheinlichkeitTypId;
        private ESchadenausmassTyp? _schadenausmassTypId;
        private EGefaehrdungTyp _gefaehrdungTypId;
        private int? _jobAusgefuehrtId;

        public virtual EEintrittswahrscheinlichkeitTyp? EintrittswahrscheinlichkeitTypId
        {
            get => _eintrittswahrscheinlichkeitTypId;
            set => SetProperty(ref _eintrittswahrscheinlichkeitTypId, value);
        }
        public virtual ESchadenausmassTyp? SchadenausmassTypId
        {
            get => _schadenausmassTypId;
            set => SetProperty(ref _schadenausmassTypId, value);
        }

        public virtual EGefaehrdungTyp GefaehrdungTypId
        {
            get => _gefaehrdungTypId;
            set => SetProperty(ref _gefaehrdungTypId, value);
        }
        public virtual int? JobAusgefuehrtId
        {
            get => _jobAusgefuehrtId;
            set => SetProperty(ref _jobAusgefuehrtId, value);
        }
        /// <summary>
        /// Re-runs the title and status rules on their current values, which also covers a new
        /// instance whose setters were never called.
        /// </summary>
        public override void ValidateAll()
        {
            Validate(Titel, nameof(Titel));
            Validate(RisikoStatusTypId, nameof(RisikoStatusTypId));
        }
    }
}
