/*
 * A flat contract row for lists. It carries display strings for type, partners, Mandant and
 * duration, nullable contract dates and the active and indexed flags. Implementing
 * IDtoWithIsAktivProperty exposes IsAktiv through that interface.
 */
using System;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class VertragListDto : BaseDto, IIdDto, IDtoWithIsAktivProperty
    {
        public int Id { get; set; }
        public string Vertragsart { get; set; }
        public string Bezeichnung { get; set; }
        public string Nummer { get; set; }
        /// <summary>
        /// A single display string, whereas VertragDto holds the partners as a list of IdDto.
        /// </summary>
        public string Vertragspartner { get; set; }
        public string Mandant { get; set; }
        public string Dauer { get; set; }
        [KindUnspecified]
        public DateTime? VertragsabschlussDatum { get; set; }
        [KindUnspecified]
        public DateTime? VertragsablaufDatum { get; set; }
        public string Beschreibung { get; set; }
        public bool IsAktiv { get; set; }
        public bool IsIndexiert { get; set; }
    }
}
