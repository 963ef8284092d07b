/*
 * Attached bool? property that moves keyboard focus to an element from a binding. The first
 * assignment, from null, only subscribes handlers: Loaded focuses the element if the value is
 * true, and for a TextBox the first TextChanged puts the caret at the end of the text. Both
 * handlers remove themselves after one call. Later changes to true focus the element at once and
 * move a TextBox caret to the end.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Extensions {

    public static class FocusExtension {

        public static readonly DependencyProperty IsFocusedProperty =
                               DependencyProperty.RegisterAttached("IsFocused", typeof(bool?),
                               typeof(FocusExtension), new PropertyMetadata(null, OnIsFocusedPropertyChanged));

        public static bool? GetIsFocused(DependencyObject element) {
            return (bool?)element.GetValue(IsFocusedProperty);
        }

        public static void SetIsFocused(DependencyObject element, bool? value) {
            element.SetValue(IsFocusedProperty, value);
        }

        private static void OnIsFocusedPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
            var frameworkElement = (FrameworkElement)dependencyObject;
            var textBox = frameworkElement as TextBox;

            // Only the change away from null subscribes, so later assignments add no duplicate
            // handlers; no focus is tried here, Loaded does it.
            if (e.OldValue == null) {
                frameworkElement.Loaded += OnFrameworkElementLoaded;
                if (textBox != null) {
                    textBox.TextChanged += OnTextBoxTextChanged;
                }
            }
            else {
                // False and null do nothing; this property never takes focus away.
                if (e.NewValue != null && (bool)e.NewValue) {
                    frameworkElement.Focus(FocusState.Programmatic);
                    if (textBox != null) {
                        textBox.SelectionStart = textBox.Text.Length;
                    }
                }
            }
        }

        private static void OnFrameworkElementLoaded(object sender, RoutedEventArgs e) {
            var frameworkElement = (FrameworkElement)sender;
            // Reads the value at load time, so a change made between the first assignment and
            // Loaded is honoured.
            bool isFocussed = (bool)frameworkElement.GetValue(IsFocusedProperty);
            if (isFocussed) {
                frameworkElement.Focus(FocusState.Programmatic);
            }

            frameworkElement.Loaded -= OnFrameworkElementLoaded;
        }

        private static void OnTextBoxTextChanged(object sender, TextChangedEventArgs args) {
            var textBox = (TextBox)sender;
            // Runs once, after the first text change, e.g. text that arrives through a binding
            // after creation.
            textBox.SelectionStart = textBox.Text.Length;
            textBox.TextChanged -= OnTextBoxTextChanged;
        }
    }

}
