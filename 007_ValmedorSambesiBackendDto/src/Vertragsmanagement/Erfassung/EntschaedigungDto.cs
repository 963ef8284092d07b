/*
 * Abstract base for editable Entschaedigung records, holding the shared fields in private backing
 * fields. Most setters go through SetPropertyAndValidate, while VertragId uses plain SetProperty.
 * The validation rules come from data annotations, with their messages looked up on
 * LokalisierungDto. ValidateAll is sealed so that every subclass keeps the same order: first the
 * shared Bezeichnung and repetition-type checks, then the subclass's own ValidateSubClass, which
 * each concrete type must supply.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public abstract class EntschaedigungDto : AddEditBaseDto
    {
        private string _bezeichnung = string.Empty;
        private bool _isAktiv = true;
        private int _entschaedigungTypId;
        private int _entschaedigungsgeberKontaktId;
        private int _entschaedigungsnehmerKontaktId;
        /// <summary>
        /// New instances default to the Nehmer perspective, so a caller who never sets it still
        /// sends a defined enum value.
        /// </summary>
        private int _entschaedigungPerspektiveTypId = (int)EEntschaedigungPerspektiveTyp.Nehmer;
        /// <summary>
        /// Defaults to a monthly repetition, so a fresh instance already holds a chosen value for
        /// the Range-checked EntschaedigungWiederholungTypId.
        /// </summary>
        private int _entschaedigungWiederholungTypId = (int)EEntschaedigungWiederholungTyp.Monat;
        private int _faelligTag;
        private int? _faelligMonat;
        private string _beschreibung = string.Empty;
        DateTime? _naechsteFaelligkeit;
        private int _vertragId;


        /// <summary>
        /// Required rejects empty and whitespace-only strings by default, so a new instance with
        /// its empty default fails until a name is entered.
        /// </summary>
        [Required(ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungBezeichnungErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual string Bezeichnung
        {
            get { return _bezeichnung; }
            set { SetPropertyAndValidate(ref _bezeichnung, value); }
        }

        public virtual bool IsAktiv
        {
            get { return _isAktiv; }
            set { SetPropertyAndValidate(ref _isAktiv, value); }
        }

        /// <summary>
        /// The lower bound of 1 makes the int default 0 invalid, which forces the user to pick a
        /// type.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungEntschaedigungTypErforderlich),
                                ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int EntschaedigungTypId
        {
            get { return _entschaedigungTypId; }
            set { SetPropertyAndValidate(ref _entschaedigungTypId, value); }
        }

        public virtual int EntschaedigungPerspektiveTypId
        {
            get { return _entschaedigungPerspektiveTypId; }
            set { SetPropertyAndValidate(ref _entschaedigungPerspektiveTypId, value); }
        }

        /// <summary>
        /// As with the type id, 0 counts as no contact chosen, and the Range check rejects it.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungEntschaedigungsgeberErforderlich),
                                ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int EntschaedigungsgeberKontaktId
        {
            get { return _entschaedigungsgeberKontaktId; }
            set { SetPropertyAndValidate(ref _entschaedigungsgeberKontaktId, value); }
        }

        /// <summary>
        /// Same rule as for the giver: the id must be 1 or more, so the unassigned default 0 fails.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungEntschaedigungsnehmerErforderlich),
                                ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int EntschaedigungsnehmerKontaktId
        {
            get { return _entschaedigungsnehmerKontaktId; }
            set { SetPropertyAndValidate(ref _entschaedigungsnehmerKontaktId, value); }
        }

        public virtual string Beschreibung
        {
            get { return _beschreibung; }
            set { SetPropertyAndValidate(ref _beschreibung, value); }
        }

        [Range(1, int.MaxValue,
               ErrorMessageResourceName = nameof(LokalisierungDto.EntschaedigungWiederholungErforderlich),
               ErrorMessageResourceType = typeof(LokalisierungDto))]
        public virtual int EntschaedigungWiederholungTypId
        {
            get { return _entschaedigungWiederholungTypId; }
            set { SetPropertyAndValidate(ref _entschaedigungWiederholungTypId, value); }
        }

        public virtual int FaelligTag
        {
            get { return _faelligTag; }
            set { SetPropertyAndValidate(ref _faelligTag, value); }
        }

        public virtual int? FaelligMonat
        {
            get { return _faelligMonat; }
            set { SetPropertyAndValidate(ref _faelligMonat, value); }
        }

        [KindUnspecified]
        public virtual DateTime? NaechsteFaelligkeit
        {
            get { return _naechsteFaelligkeit; }
            set { SetPropertyAndValidate(ref _naechsteFaelligkeit, value); }
        }

        public virtual int VertragId
        {
            get { return _vertragId; }
            // Uses SetProperty rather than SetPropertyAndValidate, and the property has no
            // annotation to check.
            set { SetProperty(ref _vertragId, value); }
        }

        /// <summary>
        /// Sealed so subclasses cannot skip the shared checks: Bezeichnung and the repetition type
        /// are validated explicitly, and only then does ValidateSubClass run.
        /// </summary>
        public sealed override void ValidateAll()
        {
            Validate(Bezeichnung, nameof(Bezeichnung));
            Validate(EntschaedigungWiederholungTypId, nameof(EntschaedigungWiederholungTypId));
            ValidateSubClass();
        }

        /// <summary>
        /// Each concrete Entschaedigung adds its own field checks here; it is called last from
        /// ValidateAll.
        /// </summary>
        protected abstract void ValidateSubClass();
    }
}
