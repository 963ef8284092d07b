/*
 * Row describing a measurement linked to a task. It holds node data, unit, the last value with its
 * date, order, the link id and an active flag. Two JsonIgnore members map Aktiv and MesswertId
 * onto the IsAktiv and Id names the interfaces use.
 */
using System;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class MesswertFromAufgabeDto : BaseDto, IIdDto, IDtoWithCalculatedKnotenNummer, IDtoWithIsAktivProperty
    {
        public string? AnlageKnotenBezeichnung { get; set; }
        public int AnlageKnotenId { get; set; }
        public string? Bezeichnung { get; set; }
        public string? Einheit { get; set; }
        public string? CalculatedKnotenNummer { get; set; }
        public double? LetzterMesswert { get; set; }
        [KindUnspecified]
        public DateTime? LetztesMessdatum { get; set; }
        public int MesswertId { get; set; }
        public int Reihenfolge { get; set; }
        public int MesswertAufgabeId { get; set; }
        public bool Aktiv { get; set; }
        [JsonIgnore]
        public bool IsAktiv => Aktiv;
        /// <summary>
        /// Id is the measurement id, not MesswertAufgabeId; it is excluded from JSON, so MesswertId
        /// alone carries it.
        /// </summary>
        [JsonIgnore]
        public int Id => MesswertId;
    }
}
