/*
 * Job status codes 1 to 22, plus a helper returning the statuses that count as a carried-out task.
 */
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EJobStatus
    {
        Offen = 1,
        InArbeit = 2,
        Unklar = 3,
        Nichtig = 4,
        Abgeschlossen = 5,
        AbgeschlossenOk = 6,
        ImNichtAbgeschlossenenPlan = 7,
        Teilweise = 8,
        Erledigt = 9,
        Angenommen = 10,
        Gestartet = 11,
        Storniert = 12,
        EreignisorientierteAufgabeErfuellt = 13,
        NeuErstellt = 14,
        Ok = 15,
        OkBemerkung = 16,
        OkMassnahme = 17,
        NichtOk = 18,
        NichtOkMassnahme = 19,
        NichtDurchgefuehrt = 20,
        KeinBetrieb = 21,
        OrderNotStarted = 22,
    }

    public static class EJobStatusExtensions
    {
        /// <summary>
        /// Die Status einer durchgeführten Aufgabe.
        /// </summary>
        public static IEnumerable<EJobStatus> GetAlleAufgabenStatusDurchgefuehrt()
        {
            // Builds a new array on every call, so a caller that casts and edits it changes no
            // other result; it holds exactly the seven codes 15 to 21, leaving out OrderNotStarted
            // (22) and everything from Offen to NeuErstellt.
            return new[]
            {
                EJobStatus.Ok,
                EJobStatus.OkBemerkung,
                EJobStatus.OkMassnahme,
                EJobStatus.NichtOk,
                EJobStatus.NichtOkMassnahme,
                EJobStatus.NichtDurchgefuehrt,
                EJobStatus.KeinBetrieb,
            };
        }
    }
}
