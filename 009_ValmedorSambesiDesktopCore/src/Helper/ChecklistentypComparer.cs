/*
 * Orders Syncfusion grid groups by checklist type, placing Event checklists after every other type
 * and ordering the other types by their sort number.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto;
using Syncfusion.UI.Xaml.Data;
using System.Collections.Generic;
using System.Linq;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class ChecklistentypComparer : IComparer<object>
{
    public int Compare(object x, object y)
    {
        // Each group is represented by its first item; arguments that are not groups, or that have
        // a null Source, compare as equal.
        var toCompareX = (x as Group)?.Source?.First();
        var toCompareY = (y as Group)?.Source?.First();

        if (toCompareX is not null && toCompareY is not null)
        {
            return CompareInternal(toCompareX, toCompareY);
        }

        return 0;
    }

    internal int CompareInternal(object x, object y)
    {
        if (x is IDtoWithChecklistenTypAndSortNr lhs && y is IDtoWithChecklistenTypAndSortNr rhs)
        {
            // Two Event groups count as equal, so their sort numbers are never checked.
            if (lhs.ChecklistenTyp == EChecklistenTyp.Event && rhs.ChecklistenTyp == EChecklistenTyp.Event)
            {
                return 0;
            }

            // Event sorts after any other type no matter what the sort numbers are; for example,
            // an Event with SortNr 1 still comes after a type with SortNr 5.
            if (lhs.ChecklistenTyp == EChecklistenTyp.Event)
            {
                return 1;
            }

            if (rhs.ChecklistenTyp == EChecklistenTyp.Event)
            {
                return -1;
            }

            return lhs.ChecklistenTypSortNr.CompareTo(rhs.ChecklistenTypSortNr);
        }

        return 0;
    }
}
