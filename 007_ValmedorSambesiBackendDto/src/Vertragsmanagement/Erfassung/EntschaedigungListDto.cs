/*
 * Flat read model for an Entschaedigung row in a list. It carries ids next to display strings for
 * the type, perspective, repetition and the two contacts' display names, plus an expected amount
 * and currency. All members are plain auto-properties with no validation. Id and IsAktiv satisfy
 * IIdDto and IDtoWithIsAktivProperty.
 */
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class EntschaedigungListDto : BaseDto, IIdDto, IDtoWithIsAktivProperty
    {
        public virtual int Id { get; set; }
        public virtual bool IsAktiv { get; set; }
        public virtual int EntschaedigungTypId { get; set; }
        public virtual string EntschaedigungTyp { get; set; } = string.Empty;
        public virtual int EntschaedigungsnehmerKontaktId { get; set; }
        public virtual int EntschaedigungsgeberKontaktId { get; set; }
        public virtual string EntschaedigungPerspektiveTyp { get; set; } = string.Empty;
        public virtual string Bezeichnung { get; set; } = string.Empty;
        public virtual string EntschaedigungsnehmerKontaktAnzeigename { get; set; } = string.Empty;
        public virtual string EntschaedigungsgeberKontaktAnzeigename { get; set; } = string.Empty;
        public virtual string EntschaedigungWiederholungTyp { get; set; } = string.Empty;
        public virtual string Beschreibung { get; set; } = string.Empty;
        public virtual decimal VoraussichtlicherBetrag { get; set; }
        /// <summary>
        /// Unlike the other strings, Waehrung may be null.
        /// </summary>
        public virtual string? Waehrung { get; set; }
    }
}
