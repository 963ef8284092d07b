/*
 * Sorts DTOs by their calculated task number, normalizing both numbers with SortHelper and then
 * comparing them ordinally, character by character.
 */
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiBackend.Shared.Util;
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class CalculatedAufgabenNummerComparer : IComparer<object>
{
    public int Compare(object x, object y)
    {
        if (x is IDtoWithCalculatedAufgabenNummer lhs && y is IDtoWithCalculatedAufgabenNummer rhs)
        {
            return string.CompareOrdinal(
                SortHelper.NormalizeNumber(lhs.CalculatedAufgabenNummer),
                SortHelper.NormalizeNumber(rhs.CalculatedAufgabenNummer));
        }

        // Objects that lack the interface count as equal.
        return 0;
    }
}
