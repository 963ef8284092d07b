using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Calendar item template selector.
    /// </summary>
    public class CalendarItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Default calendar item template.
        /// </summary>
        private static DataTemplate defaultTemplate;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarItemTemplateSelector"/> class.
        /// </summary>
        public CalendarItemTemplateSelector()
        {
            // The default template shows DisplayText centred on one line, trimmed with an ellipsis
            // and raised 3 pixels.
            string stringBuilder = "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"><TextBlock Text=\"{Binding DisplayText}\" Margin=\"0,-3,0,0\" TextAlignment =\"Center\" HorizontalAlignment =\"Center\" VerticalAlignment = \"Center\" TextWrapping = \"NoWrap\" TextTrimming = \"CharacterEllipsis\" /></DataTemplate>";
            // The field is static, so every new selector loads the template again and replaces the
            // one all instances share.
            CalendarItemTemplateSelector.defaultTemplate = XamlReader.Load(stringBuilder) as DataTemplate;
        }

        /// <summary>
        /// Gets or sets day item template.
        /// </summary>
        public DataTemplate DayTemplate { get; set; }

        /// <summary>
        /// Gets or sets month item template.
        /// </summary>
        public DataTemplate MonthTemplate { get; set; }

        /// <summary>
        /// Gets or sets year item template.
        /// </summary>
        public DataTemplate YearTemplate { get; set; }

        /// <summary>
        /// Gets or sets decade item template.
        /// </summary>
        public DataTemplate DecadeTemplate { get; set; }

        /// <summary>
        /// Gets or sets week name template.
        /// </summary>
        public DataTemplate WeekNameTemplate { get; set; }

        /// <summary>
        /// Gets or sets week number template.
        /// </summary>
        public DataTemplate WeekNumberTemplate { get; set; }

        /// <summary>
        /// Method to load the template for the corresponding content.
        /// </summary>
        /// <param name="item">The data context object.</param>
        /// <returns>The corresponding template.</returns>
        protected override DataTemplate SelectTemplateCore(object item)
        {
            if (item is CalendarItemInfo info)
            {
                // Each type falls back to the default template when its own template is not set;
                // an unknown type or other data also gets the default.
                switch (info.ItemType)
                {
                    case CalendarItemType.Day:
                        return DayTemplate ?? defaultTemplate;
                    case CalendarItemType.Month:
                        return MonthTemplate ?? defaultTemplate;
                    case CalendarItemType.Year:
                        return YearTemplate ?? defaultTemplate;
                    case CalendarItemType.Decade:
                        return DecadeTemplate ?? defaultTemplate;
                    case CalendarItemType.Week:
                        return WeekNameTemplate ?? defaultTemplate;
                    case CalendarItemType.WeekNumber:
                        return WeekNumberTemplate ?? defaultTemplate;
                }
            }

            return defaultTemplate;
        }

        /// <inheritdoc/>
        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            // The container is ignored, so the template depends only on the data item.
            return this.SelectTemplateCore(item);
        }
    }
}
