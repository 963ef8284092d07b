/*
 * Defines checklist types and a lookup from each mapped type to its EEntityIntervallTyp values;
 * the lookup is built once at type initialization and cannot change afterwards.
 */
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EChecklistenTyp
    {
        Taeglich = 1,
        Woechentlich = 2,
        Monatlich = 3,
        Vierteljaehrlich = 4,
        /// <summary>
        /// VorBetrieb and NachBetrieb share Taeglich's interval set in the lookup below.
        /// </summary>
        VorBetrieb = 5,
        NachBetrieb = 6,
        /// <summary>
        /// Revision is the only type mapped to EEntityIntervallTyp.Saison.
        /// </summary>
        Revision = 7,
        Event = 8,
        Messpunkt = 9,
        Rundgang = 10,
    }

    /// <summary>
    /// Only six of the ten types have entries: Vierteljaehrlich, Event, Messpunkt and Rundgang are
    /// absent, so the indexer throws KeyNotFoundException for them and callers need TryGetValue or
    /// ContainsKey.
    /// </summary>
    public static class EChecklistenTypExtensions
    {
        /// <summary>
        /// Die Intervalltypen, in denen eine Checkliste des jeweiligen Typs vorkommt.
        /// </summary>
        public static readonly IImmutableDictionary<EChecklistenTyp, IImmutableSet<EEntityIntervallTyp>> IntervallTypenFromChecklistenTyp =
            new Dictionary<EChecklistenTyp, IImmutableSet<EEntityIntervallTyp>>
            {
                { EChecklistenTyp.Taeglich, ImmutableHashSet.Create(EEntityIntervallTyp.Taeglich) },
                { EChecklistenTyp.VorBetrieb, ImmutableHashSet.Create(EEntityIntervallTyp.Taeglich) },
                { EChecklistenTyp.NachBetrieb, ImmutableHashSet.Create(EEntityIntervallTyp.Taeglich) },
                { EChecklistenTyp.Woechentlich, ImmutableHashSet.Create(EEntityIntervallTyp.Woechentlich) },
                { EChecklistenTyp.Monatlich, ImmutableHashSet.Create(EEntityIntervallTyp.Monatlich) },
                { EChecklistenTyp.Revision, ImmutableHashSet.Create(EEntityIntervallTyp.Saison) },
            }.ToImmutableDictionary();
    }
}
