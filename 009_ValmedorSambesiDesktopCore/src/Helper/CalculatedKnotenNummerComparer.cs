/*
 * Sorts DTOs by their calculated node number, normalizing both numbers with SortHelper and then
 * comparing them ordinally, character by character.
 */
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiBackend.Shared.Util;
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class CalculatedKnotenNummerComparer : IComparer<object>
{
    public int Compare(object x, object y)
    {
        if (x is IDtoWithCalculatedKnotenNummer lhs && y is IDtoWithCalculatedKnotenNummer rhs)
        {
            return string.CompareOrdinal(
                SortHelper.NormalizeNumber(lhs.CalculatedKnotenNummer),
                SortHelper.NormalizeNumber(rhs.CalculatedKnotenNummer));
        }

        // Objects that lack the interface count as equal.
        return 0;
    }
}
