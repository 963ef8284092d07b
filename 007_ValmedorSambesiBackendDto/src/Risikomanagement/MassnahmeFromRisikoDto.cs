/*
 * Carries one maintenance job tied to a risk, flattened for display: its status, task numbering,
 * dates, planned costs and the plant node it runs on. Its identity comes from JobId, and RisikoId
 * links back to the risk. Nullable reference checking is on, so each string? marks text that may
 * be absent.
 */
#nullable enable

using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Common;

namespace Valmedor.SambesiBackend.Dto.Risikomanagement
{
    public class MassnahmeFromRisikoDto : BaseDto, IIdDto, IDtoWithCalculatedKnotenNummer, IDtoWithCalculatedAufgabenNummer, IDtoWithFaelligAmNullable
    {
        /// <summary>
        /// Id only reads JobId, so setting JobId also changes Id.
        /// </summary>
        public virtual int Id => JobId;

        public string JobStatusBeschreibung { get; set; }

        public EJobStatus JobStatusId { get; set; }

        #region Train Maßnahmen

        public string? CalculatedAufgabenNummer { get; set; }

        public string? SortJobNumber { get; set; }

        #endregion

        #region Properties

        public int JobId { get; set; }

        public string? AufgabenBezeichnung { get; set; }

        public string? Hilfetext { get; set; }

        [KindUnspecified]
        public DateTime BeginntAm { get; set; }

        [KindUnspecified]
        public DateTime? FaelligAm { get; set; }

        public string? AusfuehrenDurch { get; set; }

        public string? Diensttext { get; set; }

        public int JobTypId { get; set; }

        public string? AufgabenTyp { get; set; }

        public string? Ort { get; set; }

        public string? Aufgabenherkunft { get; set; }

        public string? Prozesse { get; set; }

        /// <summary>
        /// Planned internal effort, external costs and material costs are kept as separate double
        /// values.
        /// </summary>
        public double InternerAufwandGeplant { get; set; }

        public double ExterneKostenGeplant { get; set; }

        public double MaterialkostenGeplant { get; set; }

        public bool Fremdleistung { get; set; }

        #region Anlage

        public int AnlageKnotenId { get; set; }

        public string? AnlageKnotenBezeichnung { get; set; }

        public string? CalculatedKnotenNummer { get; set; }

        public string? SortKnotenNummer { get; set; }

        public string? CalculatedAksCode { get; set; }

        #endregion

        /// <summary>
        /// A job may have no linked risk, in which case this is null.
        /// </summary>
        public int? RisikoId { get; set; }

        #endregion
    }
}
