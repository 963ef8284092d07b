/*
 * User control that shows a bound list of validation error strings, such as a content view model's
 * ValidationErrors, and hides itself when that list is empty.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

public partial class ValidationErrorList : UserControl
{
    /// <summary>
    /// The default value is null, so Errors stays null until a binding sets it.
    /// </summary>
    public static readonly DependencyProperty ErrorsProperty =
        DependencyProperty.Register(nameof(Errors), typeof(ObservableCollection<string>), typeof(ValidationErrorList), new PropertyMetadata(null));

    public ValidationErrorList()
    {
        InitializeComponent();
    }

    public ObservableCollection<string> Errors
    {
        get => (ObservableCollection<string>) GetValue(ErrorsProperty);
        set => SetValue(ErrorsProperty, value);
    }

    public Visibility GetVisibility(IEnumerable<string> errors)
    {
        // An empty sequence gives Collapsed; a null sequence makes Any throw
        // ArgumentNullException.
        return errors.Any() ? Visibility.Visible : Visibility.Collapsed;
    }
}
