/*
 * A flat row for listing Abwicklungen. It shows status, type and currency as display strings
 * rather than enum ids, and carries nullable amounts and dates plus an indexation flag. All
 * members are plain auto-properties with no change notification or validation attributes. Id
 * satisfies IIdDto.
 */
using System;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen
{
    public class AbwicklungListDto : BaseDto, IIdDto
    {
        public int Id { get; set; }
        public string Abwicklungsstatus { get; set; }
        public string AbwicklungBezeichnung { get; set; }
        public string Vertragbezeichnung { get; set; }
        public string EntschaedigungPerspektive { get; set; }
        public int EntschaedigungTypId { get; set; }
        public string EntschaedigungTyp { get; set; }
        public string Entschaedigungsnehmer { get; set; }
        public string Entschaedigungsgeber { get; set; }
        /// <summary>
        /// Both amounts are nullable, so a row can show an expected amount before any effective
        /// amount exists.
        /// </summary>
        public decimal? VoraussichtlicherBetrag { get; set; }
        public decimal? EffektiverBetrag { get; set; }
        public string Waehrung { get; set; }
        [KindUnspecified]
        public DateTime? Faelligkeit { get; set; }
        [KindUnspecified]
        public DateTime? Abwicklungsdatum { get; set; }
        public string AbwicklungDurch { get; set; }
        public string Bemerkung { get; set; }
        public bool IsIndexiert { get; set; }
    }
}
