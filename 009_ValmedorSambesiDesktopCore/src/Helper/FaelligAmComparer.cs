/*
 * Compares DTOs by due date and supports both the nullable and the non-nullable due-date
 * interface.
 */
using Valmedor.SambesiBackend.Dto;
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Comparer für die Fälligkeit von Datumswerten beliebiger Dto´s
/// </summary>
public class FaelligAmComparer : IComparer<object>
{
    public int Compare(object x, object y)
    {
        if (x is IDtoWithFaelligAmNullable lhsNullable && y is IDtoWithFaelligAmNullable rhsNullable)
        {
            if (lhsNullable.FaelligAm is null && rhsNullable.FaelligAm is null)
            {
                return 0;
            }

            // A missing due date sorts after any set date, so in ascending order the entries
            // without a date come last.
            if (lhsNullable.FaelligAm is null)
            {
                return 1;
            }

            if (rhsNullable.FaelligAm is null)
            {
                return -1;
            }

            return lhsNullable.FaelligAm.Value.CompareTo(rhsNullable.FaelligAm);
        }
        
        // Reached when the two objects do not both have the nullable interface; a pair that
        // matches neither check counts as equal.
        if (x is IDtoWithFaelligAm lhs && y is IDtoWithFaelligAm rhs)
        {
            return lhs.FaelligAm.CompareTo(rhs.FaelligAm);
        }

        return 0;
    }
}
