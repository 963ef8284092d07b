// Stand-in for the Syncfusion.Editors.WinUI SfSegmentedControl that folder 001 (SfSegmentedItem, SegmentItemsControl) and the
// program's XAML (ValmedorSfSegmentedControl: ItemsSource, SelectedItem) use: a row of SfSegmentedItem, one selected.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Syncfusion.UI.Xaml.Editors
{
    public class SfSegmentedControl : ItemsControl
    {
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(SfSegmentedControl), new PropertyMetadata(null, OnSelectedItemChanged));

        /// <summary>
        /// This property has no change callback here, so setting SelectedIndex neither updates
        /// SelectedItem nor marks any segment as selected. In Syncfusion's SfSegmentedControl,
        /// setting it selects the segment at that index.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register(nameof(SelectedIndex), typeof(int), typeof(SfSegmentedControl), new PropertyMetadata(-1));

        public static readonly DependencyProperty ItemBorderThicknessProperty =
            DependencyProperty.Register(nameof(ItemBorderThickness), typeof(Thickness), typeof(SfSegmentedControl), new PropertyMetadata(new Thickness(1)));

        internal bool isAnimationActive;

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public Thickness ItemBorderThickness
        {
            get => (Thickness)GetValue(ItemBorderThicknessProperty);
            set => SetValue(ItemBorderThicknessProperty, value);
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new SfSegmentedItem() { ParentControl = this };
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is SfSegmentedItem;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is SfSegmentedItem segmentedItem)
            {
                segmentedItem.IsSelected = Equals(item, this.SelectedItem);
            }
        }

        private static void OnSelectedItemChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var control = (SfSegmentedControl)sender;
            control.SelectedIndex = control.Items.IndexOf(args.NewValue);
            for (var i = 0; i < control.Items.Count; i++)
            {
                if (control.ContainerFromIndex(i) is SfSegmentedItem segmentedItem)
                {
                    segmentedItem.IsSelected = i == control.SelectedIndex;
                }
            }
        }
    }
}
