/*
 * Holds the fields shared by every Abwicklung: status, date, remark, who carried it out, the next
 * due date, repetition and the two compensation parties. It is a bindable dto derived from
 * AddEditBaseDto. Properties with private backing fields write through the base class's
 * SetPropertyAndValidate, except the repetition type, which uses SetProperty. The remaining
 * auto-properties are plain storage that bypasses those helpers. No validation attributes are
 * declared here, so whatever SetPropertyAndValidate checks comes from elsewhere in the class
 * hierarchy.
 */
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using System;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen
{
    /// <summary>
    /// Base dto for all "Abwicklungen" (Finanz,- und Flächenwirtschaftliche Abwicklungen)
    /// </summary>
    public class AbwicklungDto : AddEditBaseDto
    {
        /// <summary>
        /// A newly constructed instance starts in the InErstellung status until a caller assigns
        /// another one.
        /// </summary>
        private EAbwicklungStatusTyp _abwicklungStatusTypId = EAbwicklungStatusTyp.InErstellung;
        private DateTime? _abwicklungsDatum;
        /// <summary>
        /// String fields start as empty strings, so readers of Bemerkung and AbwicklungDurch get ""
        /// rather than null on a fresh instance.
        /// </summary>
        private string _bemerkung = string.Empty;
        private string _abwicklungDurch = string.Empty;
        private DateTime? _naechsteFaelligkeit;
        /// <summary>
        /// The repetition type defaults to Monat, so a new Abwicklung is monthly unless it is set
        /// otherwise.
        /// </summary>
        private EEntschaedigungWiederholungTyp _entschaedigungWiederholungTypId = EEntschaedigungWiederholungTyp.Monat;

        /// <summary>
        /// Auto-property: assignments do not pass through SetProperty or SetPropertyAndValidate.
        /// </summary>
        public virtual string Bezeichnung { get; set; } = string.Empty;
        public virtual EAbwicklungStatusTyp AbwicklungStatusTypId
        {
            get => _abwicklungStatusTypId;
            set { SetPropertyAndValidate(ref _abwicklungStatusTypId, value); }
        }
        /// <summary>
        /// Entschaedigungsgeber ist das dasienige Unternehmen, welche für die Zahlungsausfuhr verantwortlich ist.
        /// </summary>
        public virtual string Entschaedigungsgeber { get; set; } = string.Empty;
        /// <summary>
        /// Entschaedigungsnehmer ist derjenige Unternehmen welch für den Zahlungseingang verantwortlich ist.
        /// </summary>
        public virtual string Entschaedigungsnehmer { get; set; } = string.Empty;
        /// <summary>
        /// Nullable, so an Abwicklung that has not been carried out yet can leave the date empty.
        /// </summary>
        [KindUnspecified]
        public virtual DateTime? AbwicklungsDatum
        {
            get => _abwicklungsDatum;
            set => SetPropertyAndValidate(ref _abwicklungsDatum, value);
        }
        public virtual string AbwicklungDurch
        {
            get => _abwicklungDurch;
            set => SetPropertyAndValidate(ref _abwicklungDurch, value);
        }
        public virtual string Bemerkung
        {
            get => _bemerkung;
            set => SetPropertyAndValidate(ref _bemerkung, value);
        }
        [KindUnspecified]
        public virtual DateTime? NaechsteFaelligkeit
        {
            get => _naechsteFaelligkeit;
            set => SetPropertyAndValidate(ref _naechsteFaelligkeit, value);
        }
        public virtual EEntschaedigungWiederholungTyp EntschaedigungWiederholungTypId
        {
            get => _entschaedigungWiederholungTypId;
            // Uses SetProperty instead of SetPropertyAndValidate, so changing the repetition type
            // skips the validation step the other backed properties run.
            set => SetProperty(ref _entschaedigungWiederholungTypId, value);
        }
        public virtual string EntschaedigungTypBezeichnung { get; set; } = string.Empty;
        /// <summary>
        /// The numeric type id is kept next to EntschaedigungTypBezeichnung, which carries the
        /// display text for the same type.
        /// </summary>
        public virtual int EntschaedigungTypId { get; set; }
        public virtual string EntschaedigungWiederholungBezeichnung { get; set; } = string.Empty;
        [KindUnspecified]
        public virtual DateTime? VertragsAblauf { get; set; }
        public virtual bool IsEntschaedigungAktiv { get; set; }
        /// <summary>
        /// Unlike the other string properties it has no initializer, so it is null until assigned.
        /// </summary>
        public virtual string WaehrungBezeichnung { get; set; }
    }
}
