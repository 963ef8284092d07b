/*
 * Filters the suggestions of an AutoSuggestBox while the user types, keeping the entries that
 * start with the trimmed text in any letter case.
 */
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class AutoCompleteHelper
{
    public static void AutoCompleteFilter(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args, IList<string> suggestionList)
    {
        // Text changes made by code, such as picking a suggestion, are ignored, so the list is not
        // filtered again.
        if (args.Reason == AutoSuggestionBoxTextChangeReason.UserInput)
        {
            var searchText = sender.Text.Trim();
            // An empty search text matches every entry; for example, "ab" keeps "Abfall" and "ABC"
            // but not "Kabel".
            var filteredSuggestions = FilterSuggestionList(suggestionList, searchText);
            sender.ItemsSource = filteredSuggestions;
        }
    }

    public static List<string> FilterSuggestionList(IEnumerable<string> suggestionList, string searchText)
    {
        // Case insensitive search of the start of the suggestion
        return suggestionList.Where(
            suggestion => suggestion.StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase)).ToList();
    }
}
