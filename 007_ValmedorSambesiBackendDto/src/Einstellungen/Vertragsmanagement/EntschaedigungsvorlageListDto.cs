/*
 * Flat row DTO for listing Entschaedigungsvorlagen, made of plain auto-properties with no change
 * notification. Waehrung, Einheit and EntschaedigungTyp are held as strings rather than the enums
 * used by EntschaedigungsvorlageDto.
 */
using System;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement
{
    public class EntschaedigungsvorlageListDto : BaseDto, IIdDto
    {
        /// <summary>
        /// Read-only mirror of EntschaedigungsvorlageId that satisfies IIdDto.
        /// </summary>
        public int Id => EntschaedigungsvorlageId;

        public int EntschaedigungsvorlageId { get; set; }

        public string Bezeichnung { get; set; }
        
        public decimal? Betrag { get; set; }
        
        public string Waehrung { get; set; }
        
        public string Einheit { get; set; }
        
        public string EntschaedigungTyp { get; set; }
        
        [KindUnspecified]
        public DateTime? GueltigAb { get; set; }
        
        [KindUnspecified]
        public DateTime? GueltigBis { get; set; }
    }
}
