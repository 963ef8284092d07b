/*
 * List of trips; ViewModel casts DataContext to FahrtenListeVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;

public sealed partial class FahrtenListe : UserControl
{
    public FahrtenListe()
    {
        InitializeComponent();
    }

    public FahrtenListeVm ViewModel => (FahrtenListeVm)DataContext;
}
