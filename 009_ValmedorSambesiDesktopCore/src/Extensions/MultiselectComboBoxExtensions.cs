using System.Collections;
using Microsoft.UI.Xaml;
using Syncfusion.UI.Xaml.Editors;

namespace Valmedor.SambesiDesktop.Core.Extensions;

/// <summary>
/// Binds the selection of a multi-select SfComboBox to a list of the view model: the combo box shows the list's
/// items as selected, and selecting or deselecting in the combo box adds to or removes from the list.
/// </summary>
public static class MultiselectComboBoxExtensions
{
    public static readonly DependencyProperty SelectedValuesProperty =
        DependencyProperty.RegisterAttached("SelectedValues", typeof(IEnumerable), typeof(MultiselectComboBoxExtensions),
            new PropertyMetadata(null, OnSelectedValuesChanged));

    public static IEnumerable? GetSelectedValues(DependencyObject obj) => (IEnumerable?)obj.GetValue(SelectedValuesProperty);

    public static void SetSelectedValues(DependencyObject obj, IEnumerable? value) => obj.SetValue(SelectedValuesProperty, value);

    private static void OnSelectedValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not SfComboBox comboBox)
        {
            return;
        }

        comboBox.SelectionChanged -= ComboBoxOnSelectionChanged;
        comboBox.SelectedItems.Clear();
        foreach (var value in (e.NewValue as IEnumerable)?.Cast<object>() ?? [])
        {
            comboBox.SelectedItems.Add(value);
        }
        comboBox.SelectionChanged += ComboBoxOnSelectionChanged;
    }

    private static void ComboBoxOnSelectionChanged(object? sender, ComboBoxSelectionChangedEventArgs e)
    {
        if (sender is not SfComboBox comboBox || GetSelectedValues(comboBox) is not IList values)
        {
            return;
        }

        foreach (var removed in e.RemovedItems ?? [])
        {
            values.Remove(removed);
        }
        foreach (var added in e.AddedItems ?? [])
        {
            if (!values.Contains(added))
            {
                values.Add(added);
            }
        }
    }
}
