using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Shared.Util;
using Syncfusion.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Orders grid groups by the calculated task number of each group's first record.
/// </summary>
public class CalculatedAufgabennummerGroupComparer : IComparer<object>
{
    public int Compare(object? x, object? y)
    {
        // Anything that is not a group compares equal.
        if (x is not Group group1 || y is not Group group2)
        {
            return 0;
        }

        // Get first record
        var record1 = GetFirstRecordRecursive(group1);
        var record2 = GetFirstRecordRecursive(group2);

        // Compare the records
        return CompareDtos(record1, record2);
    }

    public static int CompareDtos(object? a, object? b)
    {
        if (a is IDtoWithCalculatedAufgabenNummer aufgabenRecord1 &&
            b is IDtoWithCalculatedAufgabenNummer aufgabenRecord2)
        {
            // Ordinal comparison of the normalized numbers. Records without a calculated task
            // number compare equal.
            return string.CompareOrdinal(
                NormalizeWithoutAufgabennummer(aufgabenRecord1.CalculatedAufgabenNummer),
                NormalizeWithoutAufgabennummer(aufgabenRecord2.CalculatedAufgabenNummer));
        }

        return 0;
    }

    /// <summary>
    ///     Get the first record in a group, recursively.
    ///     Should the group have subgroups, the first record of the first subgroup will be returned, and so on
    /// </summary>
    private static object? GetFirstRecordRecursive(Group group)
    {
        var firstGroup = group.Groups?.FirstOrDefault();

        // An empty bottom group yields null, which then compares equal to anything.
        if (group.IsBottomLevel || firstGroup is null)
        {
            return group.Source?.FirstOrDefault();
        }

        return GetFirstRecordRecursive(firstGroup);
    }

    /// <summary>
    ///     The calculated AufgabenNummer prepends the AufgabenType-SortNummer and the CustomSorting to the AufgabenNummer.
    ///     For the purpose of grouping this information must be cut.
    ///     Additionally, the value will be normalized.
    /// </summary>
    private static string NormalizeWithoutAufgabennummer(string value)
    {
        // Drops the last five characters of the normalized value. For example, 12 characters keep
        // the first 7, and five or fewer give "". Null or empty gives "", which sorts first
        // ordinally.
        if (string.IsNullOrEmpty(value))
        {
            return "";
        }

        // Remove AufgabenType-SortNummer as well as CustomSorting and remove Padding
        var standardSortableAufgabenNummer = value.NormalizeNumber();

        // Remove AufgabenNummer
        return standardSortableAufgabenNummer.Length <= 5
            ? "" // this might happen if AufgabenNummer is empty but Sortierklasse is not (on Anforderung for example)
            : standardSortableAufgabenNummer.Remove(standardSortableAufgabenNummer.Length
                                                    - 5);
    }
}
