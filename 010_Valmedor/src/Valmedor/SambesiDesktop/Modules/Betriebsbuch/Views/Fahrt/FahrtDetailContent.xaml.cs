/*
 * Content of the trip detail; ViewModel casts DataContext to FahrtDetailContentVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;

public sealed partial class FahrtDetailContent : UserControl
{
    public FahrtDetailContent()
    {
        InitializeComponent();
    }

    public FahrtDetailContentVm ViewModel => (FahrtDetailContentVm)DataContext;
}
