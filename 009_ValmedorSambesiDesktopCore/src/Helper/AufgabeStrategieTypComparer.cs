/*
 * Orders Syncfusion grid groups by the strategy-type sort number of each group's first record.
 */
using Valmedor.SambesiBackend.Dto;
using Syncfusion.UI.Xaml.Data;
using System.Collections.Generic;
using System.Linq;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class AufgabeStrategieTypComparer : IComparer<object>
{
    public int Compare(object x, object y)
    {
        // The first item of each group stands for the whole group.
        var toCompareX = (x as Group)?.Source?.First();
        var toCompareY = (y as Group)?.Source?.First();

        if (toCompareX is not null && toCompareY is not null)
        {
            return CompareInternal(toCompareX, toCompareY);
        }

        // If either argument is not a Group or its Source is null, the two count as equal.
        return 0;
    }

    internal int CompareInternal(object x, object y)
    {
        // Items that lack the interface compare as equal, which leaves their relative order to the
        // sort.
        if (x is IDtoWithAufgabeStrategieTypSortNr lhs && y is IDtoWithAufgabeStrategieTypSortNr rhs)
        {
            return lhs.AufgabeStrategieTypSortNr.CompareTo(rhs.AufgabeStrategieTypSortNr);
        }

        return 0;
    }
}
