/*
 * Orders objects by IntervallTypSortNr, placing items that have no sort number after all numbered
 * ones.
 */
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class IntervallTypBezeichnungComparer : IComparer<object>
{
    public int Compare(object? x, object? y)
    {
        // An argument that is neither null nor an IDtoWithIntervallTypNullable makes the pair
        // compare equal. A null argument is treated like a missing sort number.
        if (x is not (null or IDtoWithIntervallTypNullable) || y is not (null or IDtoWithIntervallTypNullable))
        {
            return 0;
        }

        var xSortId = (x as IDtoWithIntervallTypNullable)?.IntervallTypSortNr;
        var ySortId = (y as IDtoWithIntervallTypNullable)?.IntervallTypSortNr;

        // Check for null values
        if (!xSortId.HasValue && !ySortId.HasValue)
        {
            return 0;
        }

        if (!xSortId.HasValue)
        {
            // Example: x without a number and y with 3 gives 1, so x sorts after y in ascending
            // order.
            return 1; // Null values are considered larger
        }

        if (!ySortId.HasValue)
        {
            return -1; // Null values are considered larger
        }

        // Compare the values
        return xSortId.Value.CompareTo(ySortId.Value);
    }
}
