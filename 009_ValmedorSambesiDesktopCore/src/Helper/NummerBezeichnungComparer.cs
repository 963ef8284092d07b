/*
 * Compares group keys by the part of their text before the first letter, normalized with
 * SortHelper and compared ordinally.
 */
using System.Collections.Generic;
using System.Linq;
using Valmedor.SambesiBackend.Shared.Util;
using Syncfusion.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Sortiert Syncfusion Gruppen anhand der Nummer (Teil vor der Bezeichnung, z. B. 01010-EM 1)
/// </summary>
public class NummerBezeichnungComparer : IComparer<object>
{
    public int Compare(object x, object y)
    {
        if (x is Group xGroup && y is Group yGroup)
        {
            // For "01010-EM 1" the prefix is "01010-", because the scan stops at the first letter;
            // arguments that are not groups compare as equal.
            var nummerFirst = ((object)xGroup.Key).ToString()!.TakeWhile(c => !char.IsLetter(c)).ToArray();
            var nummerSecond = ((object)yGroup.Key).ToString()!.TakeWhile(c => !char.IsLetter(c)).ToArray();

            return string.CompareOrdinal(SortHelper.NormalizeNumber(new string(nummerFirst)), SortHelper.NormalizeNumber(new string(nummerSecond)));
        }

        return 0;
    }
}
