/*
 * Code-behind whose ViewModel property exposes the DataContext cast to MesswertDetailContentVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public sealed partial class MesswertSambesiApiContent : UserControl
{
    public MesswertSambesiApiContent() => InitializeComponent();

    public MesswertDetailContentVm ViewModel => (MesswertDetailContentVm)DataContext;
}
