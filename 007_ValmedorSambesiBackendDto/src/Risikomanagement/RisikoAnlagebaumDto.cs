/*
 * Describes one risk row in the plant-tree view. It holds the risk's status, group, likelihood,
 * damage extent and hazard, each as an enum Id next to its display text. It also records who
 * captured and changed the risk and when, the plant node data, and flags for attached documents
 * and measures. IsSelected holds selection state only.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Common;

namespace Valmedor.SambesiBackend.Dto.Risikomanagement
{
    public class RisikoAnlagebaumDto : ListBaseDto, IDtoWithCalculatedKnotenNummer
    {
        #region Properties
        public int RisikoId { get; set; }

        public string? Titel { get; set; }

        public string? Beschreibung { get; set; }

        public ERisikoStatus RisikoStatusId { get; set; }

        public string? RisikoStatusBezeichnung { get; set; }

        public String? Risikogruppe { get; set; }

        public string? EintrittswahrscheinlichkeitBezeichnung { get; set; }

        /// <summary>
        /// The Id and its Bezeichnung travel as a pair, and both are null when no likelihood is
        /// set; the same applies to damage extent and hazard below.
        /// </summary>
        public EEintrittswahrscheinlichkeitTyp? EintrittswahrscheinlichkeitId { get; set; }

        public string? SchadenausmassBezeichnung { get; set; }

        public ESchadenausmassTyp? SchadenausmassId { get; set; }

        public string? GefaehrdungBezeichnung { get; set; }

        public EGefaehrdungTyp? GefaehrdungId { get; set; }

        [KindUnspecified]
        public DateTime? ErfasstAm { get; set; }

        public string? ErfasstVon { get; set; }

        public String? Zustaendigkeit { get; set; }

        /// <summary>
        /// Nullable, so a risk need not hang on a plant node, and the node fields below may then be
        /// empty.
        /// </summary>
        public int? AnlageKnotenId { get; set; }

        public string? AenderungVon { get; set; }

        [KindUnspecified]
        public DateTime? AenderungAm { get; set; }

        #region Anlage

        public string? AnlageKnotenBezeichnung { get; set; }

        public string? RootAnlage { get; set; }

        public string? CalculatedKnotenNummer { get; set; }

        public string? SortKnotenNummer { get; set; }

        public string? CalculatedAksCode { get; set; }

        #endregion

        public bool HatDokumente { get; set; }

        public bool HatMassnahmen { get; set; }

        /// <summary>
        /// [NotMapped] keeps Entity Framework from mapping this flag, so it is not read from or
        /// written to the database.
        /// </summary>
        [NotMapped]
        public bool IsSelected { get; set; }
        #endregion

    }
}
