/*
 * Defines the limit-value states of a measurement and a comparer that orders them by a fixed
 * priority list instead of by their numeric values.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EGrenzwertStatus
    {
        Offen = 1,
        GrenzwertMaxUeberschritten = 2,
        GrenzwertMinUnterschritten = 3,
        GrenzwertWarnungMaxUeberschritten = 4,
        GrenzwertWarnungMinUnterschritten = 5,
        ErreichterGrenzwert = 6,
        InBearbeitung = 7,
        MessungImGrenzbereich = 8,
        NichtErfasst = 9,
        KeinGrenzwert = 10,
    }

    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    public class EGrenzwertStatusComparer : IComparer<EGrenzwertStatus>
    {
        /// <summary>
        /// Ranks the states from first to last. ErreichterGrenzwert sits between the max/min
        /// breaches and the warnings, which differs from the enum's numeric order.
        /// </summary>
        private static readonly ImmutableList<EGrenzwertStatus> Order = new List<EGrenzwertStatus>
        {
            EGrenzwertStatus.Offen,
            EGrenzwertStatus.GrenzwertMaxUeberschritten,
            EGrenzwertStatus.GrenzwertMinUnterschritten,
            EGrenzwertStatus.ErreichterGrenzwert,
            EGrenzwertStatus.GrenzwertWarnungMaxUeberschritten,
            EGrenzwertStatus.GrenzwertWarnungMinUnterschritten,
        }.ToImmutableList();

        public int Compare(EGrenzwertStatus x, EGrenzwertStatus y)
        {
            // IndexOf returns -1 for a state missing from the list, so InBearbeitung,
            // MessungImGrenzbereich, NichtErfasst and KeinGrenzwert sort before Offen and compare
            // equal to each other. For example, Compare(KeinGrenzwert, Offen) compares -1 with 0
            // and returns a negative value.
            return Order.IndexOf(x).CompareTo(Order.IndexOf(y));
        }
    }
}
