/*
 * WinUI user control that loads its XAML markup and exposes its DataContext as the typed view
 * model.
 */
using Microsoft.UI.Xaml.Controls;


using Windows.UI;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;
public sealed partial class RisikoDetailContent : UserControl
{
  public RisikoDetailContent()
  {
    InitializeComponent();
  }

  /// <summary>
  /// Returns null while DataContext is unset; any other non-null type throws InvalidCastException
  /// here.
  /// </summary>
  public RisikoDetailContentVm? ViewModel => (RisikoDetailContentVm?)DataContext;
}
