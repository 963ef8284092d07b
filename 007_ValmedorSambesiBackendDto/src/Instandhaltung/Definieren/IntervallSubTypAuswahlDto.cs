/*
 * Selectable interval subtype option with a label and a list of detail choices, which starts
 * empty.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class IntervallSubTypAuswahlDto : BaseDto, IIdDto
    {
        /// <summary>
        /// Id is the subtype enum's underlying integer. IntervallSubTyp itself is ignored by JSON,
        /// so only this number is serialized; with no setter, deserializing leaves IntervallSubTyp
        /// at its default.
        /// </summary>
        public int Id => (int)IntervallSubTyp;

        public string Bezeichnung { get; set; } = string.Empty;

        [JsonIgnore]
        public EIntervallSubtyp IntervallSubTyp { get; set; }
        public List<IdBezeichnungDto> IntervallSubTypDetailAuswahl { get; set; } = new List<IdBezeichnungDto>();
    }
}
