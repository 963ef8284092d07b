/*
 * Attached property that puts a Control into a one-way read-only state. Setting IsReadonly to true
 * disables the control and hooks a callback that switches IsEnabled off again whenever anything
 * re-enables it. Leaving read-only mode is refused.
 */
namespace Valmedor.SambesiDesktop.Core.Behaviours.ReadonlyMode;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

public class DisableWhen : DependencyObject
{
    public static readonly DependencyProperty IsReadonlyProperty =
        DependencyProperty.RegisterAttached(
            "IsReadonly",
            typeof(bool),
            typeof(DisableWhen),
            new PropertyMetadata(false, OnIsReadonlyChanged));

    public static void SetIsReadonly(DependencyObject element, bool value)
    {
        element.SetValue(IsReadonlyProperty, value);
    }

    public static bool GetIsReadonly(DependencyObject element)
    {
        return (bool)element.GetValue(IsReadonlyProperty);
    }

    private static void OnIsReadonlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Wenn von Ansicht auf Bearbeitung gewechselt wird
        if (e is { OldValue: true, NewValue: false })
        {
            // A change from true to false throws, so a control cannot be returned to editing
            // through this property.
            throw new InvalidOperationException("Cannot go from Readonly-Mode to Edit-Mode");
        }

        // Only Control instances are affected; on other objects the value is stored but nothing is
        // disabled.
        if (e is { NewValue: true } && d is Control control)
        {
            control.IsEnabled = false;

            // IsEnabled auf false setzen, sobald es sich ändert
            control.RegisterPropertyChangedCallback(Control.IsEnabledProperty, OnIsEnabledChanged);
        }
    }

    private static void OnIsEnabledChanged(DependencyObject sender, DependencyProperty dp)
    {
        if (sender is not Control control)
        {
            return;
        }

        // Returning here when already disabled stops the assignment below from re-entering this
        // callback endlessly.
        if (!control.IsEnabled)
        {
            return;
        }

        control.IsEnabled = false;
    }
}
