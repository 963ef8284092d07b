/*
 * Holds one task's execution data for sign-off. Every property is init-only except Bemerkungen,
 * which goes through SetProperty, so the remark is the only value that can change after the object
 * is built.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren
{
    public class AufgabeKontrollierenDto : AddEditBaseDto
    {
        private string? _bemerkungen;
        public int? AnlageKnotenId { get; init; }
        public string? CalculatedAufgabeNummerBezeichnung { get; init; }
        public EJobStatus? AufgabeStatusId { get; init; }
        public string? AufgabeStatusBezeichnung { get; init; }
        public EAufgabeStrategieTyp? AufgabeStrategieTyp { get; init; }
        public string? AusgefuehrtDurch { get; init; }

        [KindUnspecified]
        public DateTime? AusgefuehrtAm { get; init; }

        /// <summary>
        /// Null when AusgefuehrtAm is null; otherwise formatted with the current culture's general
        /// short date and short time pattern. It is not serialized.
        /// </summary>
        [JsonIgnore]
        public string? AusgefuehrtAmText => AusgefuehrtAm?.ToString("g");

        /// <summary>
        /// Not nullable, so an instance built without it holds default(DateTime).
        /// </summary>
        [KindUnspecified]
        public DateTime VisiertAm { get; init; }

        public string? Bemerkungen
        {
            get => _bemerkungen;
            
            set => SetProperty(ref _bemerkungen, value);
        }

        public string VisiertDurch { get; init; } = string.Empty;
    }
}
