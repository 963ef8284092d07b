/*
 * Defines the event types and an extension that decides which of them belong in the event list.
 * The check is a lookup in a fixed set of five types, so ImportAusEfa and every type from
 * Betriebseinschraenkung (8) upward never qualify.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Ereignisse
{
    public enum EEreignisTyp
    {
        [Description("Accident")]
        Unfall = 1,
        /// <summary>
        /// No member has value 2; Stoerung is 3.
        /// </summary>
        [Description("Interference")]
        Stoerung = 3,
        [Description("Import from EFA")]
        ImportAusEfa = 4, // shared with Efa.Module.BusBackendDb\Ereignis\Typ.cs
        [Description("Operational failure")]
        Betriebsausfall = 5,
        [Description("Activity")]
        Aktivitaet = 6,
        [Description("Repair")]
        Reparatur = 7,
        Betriebseinschraenkung = 8,
        Kontrollgang_Ausfuehrung_mängelbehaftet = 9,
        Pikettdienst_Start = 10,
        Pikettdienst_Ende = 11,
        NeuerMassnahmenbucheintrag = 12,
        VerarbeiteterMassnahmenbucheintrag = 13,
        MassnahmenbuchStoerungsmeldung = 14,
        NeueStoerungsmeldung = 15,
        VerarbeiteteStoerungsmeldung = 16,
    }

    public static class EEreignisTypExtensions
    {
        /// <summary>
        /// Holds the types accepted for the event list; a type is accepted only if it is added
        /// here.
        /// </summary>
        private static readonly HashSet<EEreignisTyp> EreignisTypen = new HashSet<EEreignisTyp>
        {
            EEreignisTyp.Aktivitaet,
            EEreignisTyp.Betriebsausfall,
            EEreignisTyp.Reparatur,
            EEreignisTyp.Stoerung,
            EEreignisTyp.Unfall,
        };

        /// <summary>
        /// Returns true only for Unfall, Stoerung, Betriebsausfall, Aktivitaet and Reparatur; any
        /// other value, including an undefined number such as 2, gives false.
        /// </summary>
        public static bool IsValidEreignisTypFuerEreignisliste(this EEreignisTyp ereignisTyp)
        {
            return EreignisTypen.Contains(ereignisTyp);
        }
    }
}
