/*
 * List of personnel; ViewModel casts DataContext to PersonalListeVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;

public sealed partial class PersonalListe : UserControl
{
    public PersonalListe()
    {
        InitializeComponent();
    }

    public PersonalListeVm ViewModel => (PersonalListeVm)DataContext;
}
