/*
 * Selectable interval type option with a label, a revision flag and its list of subtype options,
 * which starts empty.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class IntervallAuswahlDto : BaseDto, IIdDto
    {
        /// <summary>
        /// Id is the enum's underlying integer, so an IntervallTyp with value 3 yields Id 3.
        /// Because IntervallTyp is ignored by JSON and Id has no setter, deserializing this class
        /// leaves IntervallTyp at its default.
        /// </summary>
        public int Id => (int)IntervallTyp;

        public string Bezeichnung { get; set; } = string.Empty;

        [JsonIgnore]
        public EIntervallTyp IntervallTyp { get; set; }

        public bool IsInRevision { get; set; }
        public IList<IntervallSubTypAuswahlDto> IntervallSubTypen { get; set; } = new List<IntervallSubTypAuswahlDto>();
    }
}
