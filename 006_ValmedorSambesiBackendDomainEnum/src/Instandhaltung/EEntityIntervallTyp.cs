using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    /// <summary>
    /// Ein Intervall beschreibt alle VORKOMMENs einer Entität. Das sind z.B.
    /// - die verschiedenen USAGEs einer FrequentlyChecklist (Aufgabenlisten sind fix mit einem Intervall verbunden, können aber in verschiedenen Saisonen auftreten) oder
    /// - die verschiedenen OCCURRENCEs eines StateoriantedTask (Aufgaben sind unabhängig von einem Intervall)
    /// </summary>
    public enum EEntityIntervallTyp
    {
        /// <summary>
        /// No member is 0, so default(EEntityIntervallTyp) is not a named interval.
        /// </summary>
        Keines = 10,

        Saison = 20,
        Monatlich = 30,
        Woechentlich = 40,
        Taeglich = 50,
        /// <summary>
        /// Values 51 to 57 fill the gap between Taeglich and Jaehrlich. They carry no tens spacing,
        /// so don't insert further values here without checking for collisions.
        /// </summary>
        FahrtenInterval = 51,

        Betriebsgezählt01 = 52, // analog EMesswertTyp.Betriebsstundenzaehler
        Betriebsgezählt02 = 53, // analog EMesswertTyp.Fahrtenzaehler
        Betriebsgezählt03 = 54, // analog Row(60, 52, 'Betriebsgezählt Typ 3')
        Betriebsgezählt04 = 55, // analog Row(70, 52, 'Betriebsgezählt Typ 4')

        Voraussichtlich = 56, // analog Row(60, 54, 'Voraussichtlich')
        BetriebsgezähltProTag = 57, // analog EMesswertTyp.BetriebsstundenProTag

        Jaehrlich = 60
    }

    public static class EEntityIntervallTypExtensions
    {
        /// <summary>
        /// Reverse lookup: yields every checklist type whose interval set contains this value, and
        /// is empty when none does. The query is lazy and runs again on each enumeration.
        /// </summary>
        public static IEnumerable<EChecklistenTyp> GetChecklistenTypen(this EEntityIntervallTyp entityIntervallTyp)
        {
            return EChecklistenTypExtensions.IntervallTypenFromChecklistenTyp
                .Where(kvp => kvp.Value.Contains(entityIntervallTyp))
                .Select(kvp => kvp.Key);
        }
    }
}
