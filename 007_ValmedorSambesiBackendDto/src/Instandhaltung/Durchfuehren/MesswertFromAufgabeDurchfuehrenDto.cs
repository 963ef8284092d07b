/*
 * Read-only description of a measuring point attached to a task, including its last reading and
 * its limit values. It implements IIdDto by mirroring MesswertId as Id. Unlike the other init-only
 * members, the four limits have public setters.
 */
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren
{
    public class MesswertFromAufgabeDurchfuehrenDto : BaseDto, IIdDto, IDtoWithCalculatedKnotenNummer
    {
        public string AnlageKnotenBezeichnung { get; init; }

        public int AnlageKnotenId { get; init; }

        public string Bezeichnung { get; init; }

        public string Einheit { get; init; }

        /// <summary>
        /// Mirrors MesswertId and is kept out of JSON, so only MesswertId is serialized.
        /// </summary>
        [JsonIgnore]
        public int Id => MesswertId;

        public string AnlageKnotenNummerBezeichnung { get; init; }

        public string CalculatedKnotenNummer { get; init; }

        public string CalculatedAksCode { get; init; }

        public double? LetzterMesswert { get; init; }

        [KindUnspecified]
        public DateTime? LetztesMessdatum { get; init; }

        public string LetzteBemerkung { get; init; }

        public int MesswertId { get; init; }

        public int Reihenfolge { get; init; }

        public int MesswertAufgabeId { get; init; }

        /// <summary>
        /// The four limits can be set after construction; MesswertDurchfuehrungDto and
        /// MesswertRegelDurchfuehrenDto read them when they compute GrenzwertStatus.
        /// </summary>
        public double? GrenzwertMin { get; set; }

        public double? GrenzwertMinWarning { get; set; }

        public double? GrenzwertMax { get; set; }

        public double? GrenzwertMaxWarning { get; set; }
    }
}
