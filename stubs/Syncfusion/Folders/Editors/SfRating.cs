// Stand-in for the Syncfusion.Editors.WinUI SfRating that folder 001 (SfRatingItem) reads its settings from: a row of SfRatingItem.
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Syncfusion.UI.Xaml.Editors
{
    public class SfRating : Control
    {
        public ObservableCollection<SfRatingItem> Items { get; } = new ObservableCollection<SfRatingItem>();

        public DataTemplateSelector ItemTemplateSelector { get; set; }

        /// <summary>
        /// Unlike the dependency property in Syncfusion's SfRating, this plain Value cannot be
        /// bound.
        /// </summary>
        public double Value { get; set; }

        public bool IsReadOnly { get; set; }

        public RatingPrecision Precision { get; set; } = RatingPrecision.Full;

        public bool EnableToolTip { get; set; } = true;

        public string ToolTipFormat { get; set; }

        public double ItemSize { get; set; } = 20;

        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        public Style RatedItemStyle { get; set; }

        public Style UnratedItemStyle { get; set; }
    }
}
