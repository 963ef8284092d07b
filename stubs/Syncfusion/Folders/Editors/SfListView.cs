// Stand-in for the Syncfusion.Editors.WinUI drop-down list (IListWrapper, SfListView, SfComboBoxItem) that folder 001 (DropDownListBase, SfComboBox) uses and does not hold.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;

namespace Syncfusion.UI.Xaml.Editors
{
    internal interface IListWrapper
    {
        object ItemsSource { get; set; }

        ItemCollection Items { get; }

        object SelectedItem { get; set; }

        int SelectedIndex { get; set; }

        object SelectedValue { get; set; }

        string SelectedValuePath { get; set; }

        IList<object> SelectedItems { get; }

        ListViewSelectionMode SelectionMode { get; set; }

        string DisplayMemberPath { get; set; }

        DataTemplate ItemTemplate { get; set; }

        DataTemplateSelector ItemTemplateSelector { get; set; }

        Style ItemContainerStyle { get; set; }

        StyleSelector ItemContainerStyleSelector { get; set; }

        bool IsMultiSelectCheckBoxEnabled { get; set; }

        event SelectionChangedEventHandler SelectionChanged;

        DependencyObject ContainerFromItem(object item);

        DependencyObject ContainerFromIndex(int index);

        void ScrollIntoView(object item);
    }

    /// <summary>
    /// The list in the drop-down: a ListView whose containers are SfComboBoxItem.
    /// </summary>
    internal class SfListView : ListView, IListWrapper, IDisposable
    {
        internal DropDownListBase Owner { get; set; }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new SfComboBoxItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is SfComboBoxItem;
        }

        /// <summary>
        /// Marks in bold the part of the item text that matches the owner's current text.
        /// </summary>
        internal void HighlightMatchedCharacters(TextBlock textBlock)
        {
            if (textBlock == null || this.Owner == null)
            {
                return;
            }

            var text = textBlock.Text ?? string.Empty;
            var search = this.Owner.Text ?? string.Empty;
            var start = search.Length == 0 ? -1 : text.IndexOf(search, StringComparison.OrdinalIgnoreCase);
            textBlock.Inlines.Clear();
            if (start < 0)
            {
                textBlock.Inlines.Add(new Run { Text = text });
                return;
            }

            textBlock.Inlines.Add(new Run { Text = text.Substring(0, start) });
            textBlock.Inlines.Add(new Run { Text = text.Substring(start, search.Length), FontWeight = Microsoft.UI.Text.FontWeights.Bold });
            textBlock.Inlines.Add(new Run { Text = text.Substring(start + search.Length) });
        }

        public void Dispose()
        {
            this.Owner = null;
        }
    }

    public class SfComboBoxItem : ListViewItem
    {
        public static readonly DependencyProperty HighlightBorderBrushProperty =
            DependencyProperty.Register(nameof(HighlightBorderBrush), typeof(Microsoft.UI.Xaml.Media.Brush), typeof(SfComboBoxItem), new PropertyMetadata(null));

        public Microsoft.UI.Xaml.Media.Brush HighlightBorderBrush
        {
            get => (Microsoft.UI.Xaml.Media.Brush)GetValue(HighlightBorderBrushProperty);
            set => SetValue(HighlightBorderBrushProperty, value);
        }
    }
}
