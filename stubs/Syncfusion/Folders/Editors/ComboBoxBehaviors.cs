// Stand-in for the Syncfusion.Editors.WinUI combo box search/filter behaviour types that folder 001 (SfComboBox) calls and does not hold.
using System.Collections.ObjectModel;

namespace Syncfusion.UI.Xaml.Editors
{
    public interface IComboBoxFilterBehavior
    {
        List<int> GetMatchingIndexes(SfComboBox source, ComboBoxFilterInfo filterInfo);
    }

    public interface IComboBoxSearchBehavior
    {
        int GetHighlightIndex(SfComboBox source, ComboBoxSearchInfo searchInfo);
    }

    public class ComboBoxFilterInfo
    {
        public string Text { get; internal set; }
    }

    public class ComboBoxSearchInfo
    {
        public ReadOnlyCollection<object> FilteredItems { get; internal set; }

        public string Text { get; internal set; }
    }

    /// <summary>
    /// The filter SfComboBox uses when no FilterBehavior is set: the indexes of the items whose text
    /// (TextMemberPath, else DisplayMemberPath) starts with or contains the typed text, as TextSearchMode says.
    /// </summary>
    internal class ComboBoxFilterBehavior : IComboBoxFilterBehavior
    {
        public List<int> GetMatchingIndexes(SfComboBox source, ComboBoxFilterInfo filterInfo)
        {
            var matchingIndexes = new List<int>();
            var text = filterInfo.Text ?? string.Empty;
            var path = !string.IsNullOrEmpty(source.TextMemberPath) ? source.TextMemberPath : source.DisplayMemberPath;
            for (int index = 0; index < source.Items.Count; index++)
            {
                var item = source.Items[index];
                var itemText = item == null ? string.Empty : source.GetStringFromMemberPath(item, path) ?? string.Empty;
                var isMatch = source.TextSearchMode == ComboBoxTextSearchMode.Contains
                    ? itemText.Contains(text, StringComparison.OrdinalIgnoreCase)
                    : itemText.StartsWith(text, StringComparison.OrdinalIgnoreCase);
                if (isMatch)
                {
                    matchingIndexes.Add(index);
                }
            }

            return matchingIndexes;
        }
    }

    /// <summary>
    /// The search SfComboBox uses when no SearchBehavior is set: the index of the first item whose text
    /// (TextMemberPath, else DisplayMemberPath) starts with or contains the typed text, as TextSearchMode says; -1 if none.
    /// </summary>
    public class ComboBoxSearchBehavior : IComboBoxSearchBehavior
    {
        public int GetHighlightIndex(SfComboBox source, ComboBoxSearchInfo searchInfo)
        {
            return FindIndex(source, searchInfo.FilteredItems, searchInfo.Text);
        }

        internal int FindFullMatchIndex(SfComboBox source, IList<object> items, string searchText, string previousSearchText)
        {
            return FindIndex(source, items, searchText);
        }

        private static int FindIndex(SfComboBox source, IList<object> items, string searchText)
        {
            if (items == null || string.IsNullOrEmpty(searchText))
            {
                return -1;
            }

            var path = !string.IsNullOrEmpty(source.TextMemberPath) ? source.TextMemberPath : source.DisplayMemberPath;
            for (int index = 0; index < items.Count; index++)
            {
                var item = items[index];
                var itemText = item == null ? string.Empty : source.GetStringFromMemberPath(item, path) ?? string.Empty;
                var isMatch = source.TextSearchMode == ComboBoxTextSearchMode.Contains
                    ? itemText.Contains(searchText, StringComparison.OrdinalIgnoreCase)
                    : itemText.StartsWith(searchText, StringComparison.OrdinalIgnoreCase);
                if (isMatch)
                {
                    return index;
                }
            }

            return -1;
        }
    }
}
