/*
 * Decides which incremental-loading control a list shows: a cancel button while loading, a
 * load-all button when more rows exist, a too-many-records text when loading all still leaves
 * rows, or nothing.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiDesktop.Core.Enums;

namespace Valmedor.SambesiDesktop.Core.Helper;

public static class IncrementalLoadingHelper
{
    /// <summary>
    /// For a loaded page: every row carries the total count and whether the source has more rows, so the first
    /// row's values stand for the page.
    /// </summary>
    public static EIncrementalLoadingVisibility GetIncrementalLoadingVisibility(
        IEnumerable<ListBaseDto> items,
        bool isBusy,
        bool loadAll)
    {
        var first = items.FirstOrDefault();
        return GetIncrementalLoadingVisibility(isBusy, loadAll, items.Count(), first?.TotalCount, first?.HasMoreItems);
    }

    public static EIncrementalLoadingVisibility GetIncrementalLoadingVisibility(
        bool isBusy,
        bool loadAll,
        int actualCount,
        int? totalCount,
        bool? hasMoreItems)
    {
        // Missing values count as a total of zero and as no more rows, so a page without this data
        // collapses the control.
        totalCount ??= 0;
        hasMoreItems ??= false;

        // Busy takes priority over every other input, so the cancel button shows even for an empty
        // list.
        if (isBusy)
        {
            return EIncrementalLoadingVisibility.ButtonAbbrechenVisible;
        }

        if (actualCount == 0 || hasMoreItems == false)
        {
            return EIncrementalLoadingVisibility.Collapsed;
        }

        if (hasMoreItems == true)
        {
            if (loadAll)
            {
                return EIncrementalLoadingVisibility.TextZuVieleDatensaetzeVisible;
            }

            // For example, 50 rows loaded of 200 with more available shows the load-all button;
            // once actualCount reaches totalCount, the method falls through to Collapsed.
            if (actualCount < totalCount)
            {
                return EIncrementalLoadingVisibility.ButtonAlleDatensatzeLadenVisible;
            }
        }

        return EIncrementalLoadingVisibility.Collapsed;
    }
}
